/*
 * Cash-register window for one waiter. The constructor fills the type and article combo boxes and
 * at once saves a new bill (Racun) for the waiter. button1 adds a row to lvPrikaz, adds its
 * article to lista at the same position, and raises the running total. button2 turns every row
 * into a StavkaRacuna of the current bill and saves them all. Rows and lista are matched only by
 * index, so anything that adds or removes one must do the same to the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for Prikaz.xaml
    /// </summary>
    public partial class Prikaz : Window
    {
        PriraTroDataContext kdc;
        Konobar konobar;
        /// <summary>
        /// The bill that new lines are attached to; its ID comes from the save in napraviNovRacun.
        /// </summary>
        Racun r = null;
        double ukupno;
        /// <summary>
        /// The articles of the rows in lvPrikaz, in the same order as the rows.
        /// </summary>
        List<Artikal> lista;
        public Prikaz(PriraTroDataContext kdc, Konobar k)
        {
            InitializeComponent();

            this.kdc = kdc;
            this.konobar = k;

            popuniTipArtikla();
            // This already resets lista, the total and the label; the lines below set them again
            // to the same values.
            napraviNovRacun();

            lista = new List<Artikal>();

            lbKonobar.Content = "Konobar: " + konobar.Username;
            lbUkupno.Content = "Ukupno: 0 din";
            ukupno = 0;
        }

        private void popuniTipArtikla()
        {
            var tipArtikla = from ta in kdc.TipArtiklas select ta;
            cmbTipArtikla.ItemsSource = tipArtikla;
            // Each FirstOrDefault call runs the query against the database again.
            if(tipArtikla.FirstOrDefault() != null)
                cmbTipArtikla.SelectedItem = tipArtikla.FirstOrDefault();
            popuniArtikle();
        }
        private void popuniArtikle()
        {
            TipArtikla tip = cmbTipArtikla.SelectedItem as TipArtikla;

            // Only articles whose IDTipa matches the selected type are offered.
            var artikli = from a in kdc.Artikals where a.IDTipa == tip.ID select a;
            cmbNazivArtikla.ItemsSource = artikli;
            if(artikli.FirstOrDefault() != null)
                cmbNazivArtikla.SelectedItem = artikli.FirstOrDefault();
        }

        private void cmbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            popuniArtikle();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            TipArtikla tip = cmbTipArtikla.SelectedItem as TipArtikla;
            Artikal artikal = cmbNazivArtikla.SelectedItem as Artikal;

            short kol;
            // Text that does not parse, or lies outside -32768..32767, leaves kol at 0, so no row
            // is added; negative numbers are let through.
            short.TryParse(tbKolicina.Text, out kol);

            if (kol != 0)
            {
                lista.Add(artikal);

                // The ToString of this anonymous object, "{ Naziv = ..., Kolicina = 3, ... }", is
                // what button2 later reads the quantity back from.
                var sveInformacijeOArtiklu = new
                {
                    Naziv = artikal.NazivArtikla,
                    Kolicina = kol,
                    Cena = artikal.Cena,
                    Ukupno = (artikal.Cena * kol)
                };
                
                // For example, Cena 120 and kol 3 add 360 to the total.
                ukupno += artikal.Cena * kol;
                lbUkupno.Content = "Ukupno: " + ukupno;
                lvPrikaz.Items.Add(sveInformacijeOArtiklu);
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ItemCollection artikliIKolicine = lvPrikaz.Items;
            int i = 0;
            foreach (var artikal in artikliIKolicine)
            {
                StavkaRacuna stavka = new StavkaRacuna();
                // The i-th row is paired with the i-th entry of lista.
                stavka.IDArtikla = lista.ElementAt(i).ID;
                stavka.IDRacuna = r.ID;
                
                // For " Kolicina = 3", splitting by spaces gives "", "Kolicina", "=", "3", so
                // index 3 is the quantity. This works only while NazivArtikla contains no comma.
                var infoOArtiklu = artikal.ToString().Split(',')[1];
                stavka.Kolicina = System.Convert.ToInt16(infoOArtiklu.Split(' ')[3]);

                kdc.StavkaRacunas.InsertOnSubmit(stavka);
                ++i;
            }

            try
            {
                // All pending inserts are written in one SubmitChanges call.
                kdc.SubmitChanges();
            }
            catch
            {
                // The lines that were not saved are dropped from the pending inserts, and the bill
                // stays on screen so that it can be issued again.
                foreach (StavkaRacuna s in kdc.GetChangeSet().Inserts.OfType<StavkaRacuna>())
                    kdc.StavkaRacunas.DeleteOnSubmit(s);
                MessageBox.Show("Greska pri ubacivanju proizvoda.");
                return;
            }

            // Issuing a saved bill opens a fresh one, which also clears the rows, lista and the
            // total.
            napraviNovRacun();
        }
        private void napraviNovRacun()
        {
            // The bill gets the waiter's ID and the current time, and it is saved right away.
            r = new Racun();
            lbUkupno.Content = "Ukupno: 0 din";
            ukupno = 0;
            r.IDKonobara = this.konobar.ID;
            r.DatumIzdavanja = DateTime.Now;
            kdc.Racuns.InsertOnSubmit(r);

            try
            {
                kdc.SubmitChanges();
            }
            catch
            {
                // A failed save is only written to the console; the window stays open as before.
                Console.WriteLine("Greska pri ubacivanju racuna.");
            }


            // Rows and lista are cleared together, so their positions stay matched.
            lvPrikaz.Items.Clear();
            lista = new List<Artikal>();
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Demo Caffee\n Petar Petrovic 00_00", "About");
        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            // The overview window shares this window's data context.
            var pregledRacuna = new PregledRacuna(kdc);
            pregledRacuna.Show();
        }

        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            // The new bill is saved at once, so its lines get its ID.
            napraviNovRacun();
        }
    }
}
