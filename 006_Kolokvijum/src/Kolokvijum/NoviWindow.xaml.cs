/*
 * Builds and saves a bill for the logged-in waiter. Two combo boxes pick an article type and then
 * an article of that type. Each added line looks up the article's price, adds quantity times price
 * to a running total, and records a StavkaRacuna. Printing saves one Racun with all collected
 * lines, the current time and the waiter's ID, then resets the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for NoviWindow.xaml
    /// </summary>
    public partial class NoviWindow : Window
    {
        public NoviWindow()
        {
            InitializeComponent();
        }
        PriraTroDataContext kdc;
        double ukupnaCena;

        string konobar;
        /// <summary>
        /// The lines of the open bill, each with its article and quantity as it was added.
        /// </summary>
        List<StavkaRacuna> stavke = new List<StavkaRacuna>();
        /// <summary>
        /// The parameterless constructor leaves kdc and konobar unset, so this overload is needed
        /// before any lookup can run.
        /// </summary>
        public NoviWindow(PriraTroDataContext ka,string kon) : this()
        {
            konobar = kon;
            kdc = ka;
            lblKonobar.Content = konobar;
            PopuniKombo();
            ukupnaCena = 0.0;
        }

            

        private void PopuniKombo()
        {
            // Lists the names of all TipArtikla rows, selects the first, and fills the article box
            // for that first type.
            var t = kdc.TipArtiklas.Select(s => new { s.NazivTipa });
            cmbTipArtikla.ItemsSource = t;
            cmbTipArtikla.SelectedIndex = 0;
            var t2 = t.FirstOrDefault().NazivTipa;
            PopuniDrugiKombo(t2);
        }
        
        private void PopuniDrugiKombo(string tipA)
        {
            // Resolves the type name to the first matching ID, then lists the names of articles
            // with that IDTipa.
            var t = kdc.TipArtiklas.Where(s=>s.NazivTipa.Equals(tipA)).Select(s=>s.ID);
            var id = t.FirstOrDefault();
            var t2 = kdc.Artikals.Where(s => s.IDTipa == id).Select(s => new { s.NazivArtikla });
            cmbNazivArtikla.ItemsSource = t2;
            cmbNazivArtikla.SelectedIndex = 0;
        }

        private void cmbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 maps to "Hrana" and index 1 to "Pice", so this depends on the types
            // appearing in that order in the combo.
            int i = cmbTipArtikla.SelectedIndex;
            if (i == 0)
                PopuniDrugiKombo("Hrana");
            else if (i == 1)
                PopuniDrugiKombo("Pice");
        }

        private void cmbNazivArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            string str="";
            // The article name comes from the two selected indexes rather than the combo text. Any
            // other index pair leaves str empty.
            if (cmbTipArtikla.SelectedIndex == 0 && cmbNazivArtikla.SelectedIndex == 0)
                str = "Pizza parce";
            if (cmbTipArtikla.SelectedIndex == 0 && cmbNazivArtikla.SelectedIndex == 1)
                str = "Sendvic";
            if (cmbTipArtikla.SelectedIndex == 0 && cmbNazivArtikla.SelectedIndex == 2)
                str = "Komplet lepinja";
            if (cmbTipArtikla.SelectedIndex == 1 && cmbNazivArtikla.SelectedIndex == 0)
                str = "Coca-Cola";
            if (cmbTipArtikla.SelectedIndex == 1 && cmbNazivArtikla.SelectedIndex == 1)
                str = "Pivo";
            if (cmbTipArtikla.SelectedIndex == 1 && cmbNazivArtikla.SelectedIndex == 2)
                str = "Limunada";

            int kol;
            if (!int.TryParse(txtKolicina.Text, out kol))
            {
                MessageBox.Show("Nije uneta kolicina");
                return;
            }



            // Each projected row holds the name, quantity, price and line total r. For example,
            // kol 3 at Cena 150 gives r 450, which is added to ukupnaCena and shown in lst1.
            var t = kdc.Artikals.Where(s => s.NazivArtikla.Equals(str)).Select(s => new { s.NazivArtikla, kol, s.Cena, r = kol * s.Cena });
            double ra = t.FirstOrDefault().r;

            ukupnaCena += ra;

            lst1.Items.Add(t.FirstOrDefault());
            // The article ID is looked up again by name so the saved line references the article
            // itself.
            stavke.Add(new StavkaRacuna { IDArtikla = kdc.Artikals.Where(s => s.NazivArtikla.Equals(str)).Select(s => s.ID).First(), Kolicina = kol });

            lblUkupnaCena.Content = ukupnaCena;


            txtKolicina.Clear();
            txtKolicina.Focus();
        }

        private void btnStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            Racun r = new Racun();
            r.DatumIzdavanja = DateTime.Now;
            // The waiter ID is resolved from the username passed at login. First requires that
            // username to exist.
            r.IDKonobara = kdc.Konobars.Where(s => s.Username.Equals(konobar)).Select(s => s.ID).First();
            r.StavkaRacunas.AddRange(stavke);
            kdc.Racuns.InsertOnSubmit(r);
            kdc.SubmitChanges();
            // Reusing the new-bill handler clears the list, the pending lines and the total, so
            // the next bill starts empty.
            nov_Click(sender, e);
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX Cafee\nPetar Jovanovic 00/00", "About");
        }

        private void nov_Click(object sender, RoutedEventArgs e)
        {

            // The shown lines and the pending StavkaRacuna are cleared together so the displayed
            // bill and the saved lines stay in step.
            lst1.Items.Clear();
            stavke.Clear();
            ukupnaCena = 0.0;
            lblUkupnaCena.Content = "0.0";
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
