/*
 * Window where the logged-in waiter builds a bill from articles picked by type and quantity, and
 * then saves it to the database through the shared data context. Picking a type fills the article
 * list. Each add appends a Stavka to an in-memory array and updates the running total. Printing
 * writes the Racun row first, then one StavkaRacuna row per collected line. "New bill" resets the
 * counters and the total.
 */
using System;
using System.Linq;
using System.Windows;

namespace PriraTro
{
    /// <summary>
    /// Interaction logic for Caffe.xaml
    /// </summary>
    public partial class Caffe : Window
    {
        LantaRia idc;
        Konobar konobar;
        /// <summary>
        /// Holds the lines of the current bill in entry order; broj is the next free slot.
        /// </summary>
        Stavka[] niz = new Stavka[100];
        int broj = 0;
        /// <summary>
        /// Scratch array of database rows built from niz when the bill is printed.
        /// </summary>
        StavkaRacuna[] stavke = new StavkaRacuna[100];
        int brojStavki = 0;
        /// <summary>
        /// Running bill total, the sum of every line's kol * Cena.
        /// </summary>
        double suma = 0;
        public Caffe()
        {
            InitializeComponent();
        }
        public Caffe(Konobar k, LantaRia i):this()
        {
            // The context must be set before PopuniTip, which queries it.
            idc = i;
            konobar = k;
            lblKonobar.Content = k.Username;
            PopuniTip();
        }
        private void PopuniTip()
        {
            var q = from ta in idc.TipArtiklas
                    select ta;
            cmbTipArtikla.ItemsSource = q;
        }
        private void cmbTipArtikla_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            PopuniNaziv();
        }
        private void PopuniNaziv()
        {
            var q = cmbTipArtikla.SelectedItem as TipArtikla;
            // With nothing selected the article list keeps its previous contents.
            if (q != null)
            {
                var z = from a in idc.Artikals
                        where q.ID == a.IDTipa
                        select a;
                cmbNaziv.ItemsSource = z;
                
            }

        }

        private void cmbNaziv_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            Artikal a = cmbNaziv.SelectedItem as Artikal;
            if (a != null)
            {
                int kol;
                // Empty or non-numeric text adds no line.
                if (!int.TryParse(txtKolicina.Text, out kol))
                {
                    MessageBox.Show("Niste uneli broj za kolicinu!");
                    return;
                }
                // For example, 3 at a price of 120 gives a line total of 360.
                double sum = kol * a.Cena;
                suma += sum;
                Stavka s = new Stavka(a.ID, kol, a.NazivArtikla, a.Cena, sum);

                // broj and brojStavki always rise together here and are reset together in
                // miNoviRacun.
                brojStavki++;
                niz[broj++] = s;
                lvStavke.Items.Add(niz[broj - 1]);
                lblSuma.Content = suma;
            }

        }

        private void btnStampaj_Click(object sender, RoutedEventArgs e)
        {
            Racun r = new Racun();
            // The time is dropped so the date is midnight, which lets Pegled find the bill by
            // exact date equality.
            r.DatumIzdavanja = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            r.IDKonobara = konobar.ID;
            idc.Racuns.InsertOnSubmit(r);
            // Submitted before the lines so that r.ID is read after the bill is saved; every line
            // stores it as IDRacuna.
            idc.SubmitChanges();
            for (int i = 0; i < brojStavki; i++)
            {
                stavke[i] = new StavkaRacuna();
                // Only the quantity and the article ID go to the database; the name, price and
                // line total stay in memory.
                stavke[i].Kolicina = niz[i].kolicina;
                stavke[i].IDRacuna = r.ID;
                stavke[i].IDArtikla = niz[i].artikalID;
                idc.StavkaRacunas.InsertOnSubmit(stavke[i]);
                idc.SubmitChanges();
            }
            
        }

        private void miExit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void miNoviRacun_Click(object sender, RoutedEventArgs e)
        {
            // Printing does not clear the bill, so this is how the next bill starts empty.
            lvStavke.Items.Clear();
            broj = brojStavki = 0;
            suma = 0;
            lblSuma.Content = "0";
        }

        private void miPregled_Click(object sender, RoutedEventArgs e)
        {
            Pegled p = new Pegled(idc);
            p.Show();
        }

        private void miAbout_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Marko Jovic 01/01");
        }
        
    }
}
