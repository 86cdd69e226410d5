/*
 * A WPF window where the signed-in waiter builds and prints a bill. Picking a type fills the item
 * list, and each add appends a line to the list view and to the running total label. Printing
 * first saves a Racun and then one StavkaRacuna per added line, all through the shared data
 * context, and then clears the screen. Artikli and Kolicine are filled together, so that the same
 * index names an item and its quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for Caffe.xaml
    /// </summary>
    public partial class Caffe : Window
    {
        private PriraTroDataContext idc;
        private Konobar konobar;
        /// <summary>
        /// Items added to the current bill, in the order they were added; Kolicine holds their
        /// quantities at the same indexes.
        /// </summary>
        private List<Artikal> Artikli = new List<Artikal>();
        private int[] Kolicine = new int[100];
        /// <summary>
        /// Next free slot in Kolicine, which equals the number of lines added since the last Reset.
        /// </summary>
        private int brojac;

        public Caffe(PriraTroDataContext idc, Konobar k)
        {
            InitializeComponent();
            this.idc = idc;
            konobar = k;
            labKonobar.Content = konobar.Username;
            // Loads the types and selects the first one, or none when the table is empty.
            Refresh();
        }

        private void Refresh()
        {
            var tipovi = from ta in idc.TipArtiklas
                          select ta;
            cbTip.ItemsSource = tipovi;
            cbTip.SelectedItem = tipovi.FirstOrDefault();
        }

        private void cbTip_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla tip = cbTip.SelectedItem as TipArtikla;
            if(tip != null)
            {
                // Deferred query: ItemsSource enumerates it, and FirstOrDefault runs it again to
                // select the first item of the type.
                var artikli = from a in idc.Artikals
                              where tip.ID == a.IDTipa
                              select a;
                cbNaziv.ItemsSource = artikli;
                cbNaziv.SelectedItem = artikli.FirstOrDefault();
            }
        }
        
        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            RefreshLv();
        }

        private void RefreshLv()
        {
            TipArtikla tip = cbTip.SelectedItem as TipArtikla;
            Artikal artikal = cbNaziv.SelectedItem as Artikal;
            int kolicina = -1;
            // Text that is not a number becomes -1, so an entered -1 is also treated as no
            // quantity.
            if (!int.TryParse(tbKolicina.Text, out kolicina))
                kolicina = -1;
            // Only acts when both a type and an item are selected and the quantity is a whole
            // number.
            if(tip != null && artikal != null && kolicina != -1)
            {
                // Matches the selected item by both ID and type, so each matching row adds its own
                // line.
                var artikli =    from a in idc.Artikals
                                 where  artikal.ID == a.ID
                                 && tip.ID == a.IDTipa
                                 select a;
                ///UPISIVANJE U LV I CENA
                string cst = labCena.Content as string;
                double cena;
                // The running total is read back from the label; a failed parse leaves cena at 0.
                // For example, with "12.5" shown, price 3 and quantity 2, the total becomes 18.5.
                double.TryParse(cst, out cena);
                foreach(Artikal i in artikli)
                {
                    cena = cena + i.Cena * kolicina;
                    // Writes the quantity and then increments, keeping the slot aligned with the
                    // Artikli.Add below.
                    Kolicine[brojac++] = kolicina;
                    lvArtikli.Items.Add(new ListStruct<string, double, int, double>(i.NazivArtikla, i.Cena, kolicina, i.Cena*kolicina));
                    Artikli.Add(i);
                }
                // Written as text so that the next add can parse it back.
                labCena.Content = "" + cena;
            }
        }
        private void Reset()
        {
            Refresh();
            lvArtikli.Items.Clear();
            Artikli.Clear();
            tbKolicina.Text = "";
            labCena.Content = "0";
            for (int i = 0; i < Kolicine.Length; i++)
            {
                Kolicine[i] = -1;
            }
            // The next added line fills slot 0 again.
            brojac = 0;
        }

        private void btnStampaj_Click(object sender, RoutedEventArgs e)
        {
            //unos racuna
            Racun r = new Racun();

            r.IDKonobara = this.konobar.ID;
            r.DatumIzdavanja = DateTime.Now;
            idc.Racuns.InsertOnSubmit(r);
            try
            {
                // The bill is saved on its own first, so it exists before any of its lines are
                // submitted.
                idc.SubmitChanges();
            }
            catch (Exception)
            {
                MessageBox.Show("GRESKA! Nije uneto u bazu!");
                // The unsaved bill is dropped from the pending inserts, and its lines stay on
                // screen to be printed again.
                idc.Racuns.DeleteOnSubmit(r);
                return;
            }
            // Walks Kolicine in the same order as Artikli, pairing each item with its quantity.
            int i = 0;
            foreach (Artikal a in this.Artikli)
            {
                StavkaRacuna sr = new StavkaRacuna();
                sr.Racun = r;
                sr.Artikal = a;
                sr.Kolicina = this.Kolicine[i++];
                idc.StavkaRacunas.InsertOnSubmit(sr);
            }
            try
            {
                idc.SubmitChanges();
            }
            catch (Exception)
            {
                MessageBox.Show("GRESKA! Nije uneto u bazu!");
            }
            // Once the bill is saved, the view is reset whether or not its lines were.
            Reset();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX Caffe Marko Markovic 00/00");
        }

        private void NovRacun_Click(object sender, RoutedEventArgs e)
        {
            Reset();
        }

        private void Exit_click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Pregled_click(object sender, RoutedEventArgs e)
        {
            // Passes the same context to the overview; ShowDialog blocks this window until it
            // closes.
            CaffePregled cf = new CaffePregled(this.idc);
            cf.ShowDialog();
            
        }

    }
}
