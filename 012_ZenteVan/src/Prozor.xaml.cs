/*
 * Lets the logged-in waiter build a bill and save it through the shared KafeDataContext. Choosing
 * a type in cmbTip reloads the item list in cmbNaziv. Each valid add puts a row in the list view,
 * adds to the running total and records the item ID and quantity at index br. Printing saves a
 * Racun with one StavkaRacuna per recorded line, then clears the same state that Nov_Click clears.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZenteVan
{
    /// <summary>
    /// Interaction logic for Prozor.xaml
    /// </summary>
    public partial class Prozor : Window
    {
        KafeDataContext kdc;
        Konobar konobar;
        /// <summary>
        /// Sum of price times quantity over the lines added since the last print or new bill.
        /// </summary>
        double ukupno = 0;
        /// <summary>
        /// Number of filled slots in the two arrays, which is also the next free index.
        /// </summary>
        int br;
        int[] idArtikala;
        int[] kolicine;

        public Prozor(Konobar konobar, KafeDataContext kdc)
        {
            InitializeComponent();
            this.konobar = konobar;
            txtUser.Content = konobar.Username;
            this.kdc = kdc;
            // Setting cmbTip.SelectedItem inside this call raises cmbTip_SelectionChanged, so
            // cmbNaziv is filled before the window appears.
            PopuniTipArtikla();
            txtUkupno.Content = 0.00;
            br = 0;
            // Pending bill lines sit in two parallel arrays indexed by br; entry i of idArtikala is
            // an item ID and entry i of kolicine its quantity, up to 100 lines.
            idArtikala = new int[100];
            kolicine = new int[100];
        }

        private void PopuniTipArtikla()
        {
            var nizTipova = from ta in kdc.TipArtiklas
                            select ta;

            cmbTip.ItemsSource = nizTipova;
            var tip = nizTipova.FirstOrDefault();
            if (tip != null) cmbTip.SelectedItem = tip;
        }

        private void cmbTip_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla tip = cmbTip.SelectedItem as TipArtikla;
            var nizArtikala = from a in kdc.Artikals
                              where a.IDTipa == tip.ID
                              select a;

            cmbNaziv.ItemsSource = nizArtikala;
            var artikal = nizArtikala.FirstOrDefault();
            if (artikal != null) cmbNaziv.SelectedItem = artikal;
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            short kolicina;
            // TryParse rejects empty text on its own. Text that is not a 16-bit integer, such as
            // "abc" or "40000", adds nothing.
            if (txtKolicina.Text != "" && short.TryParse(txtKolicina.Text, out kolicina))
            {
                Artikal artikal = cmbNaziv.SelectedItem as Artikal;

                // Selects name, price, quantity and line total for the chosen item, and the query
                // object itself becomes the list view item.
                var nizArtikala = from a in kdc.Artikals
                                  where a.ID == artikal.ID
                                  select new { a.NazivArtikla, a.Cena, kolicina, Ukupno = kolicina * a.Cena };

                lwArtikli.Items.Add(nizArtikala);

                // For example, a price of 120 with quantity 3 adds 360 to the total.
                ukupno = ukupno + artikal.Cena * kolicina;
                txtUkupno.Content = ukupno;

                idArtikala[br] = artikal.ID;
                kolicine[br] = kolicina;
                br++;
            }
        }

        private void btnStampaj_Click(object sender, RoutedEventArgs e)
        {
            Racun r = new Racun();
            r.DatumIzdavanja = DateTime.Now;
            r.IDKonobara = konobar.ID;
            kdc.Racuns.InsertOnSubmit(r);
            // The bill is submitted before the lines are built, and each line then reads r.ID.
            kdc.SubmitChanges();
            for (int i = 0; i < br; i++)
            {
                StavkaRacuna sr = new StavkaRacuna();
                sr.IDArtikla = idArtikala[i];
                sr.Kolicina = kolicine[i];
                sr.IDRacuna = r.ID;
                kdc.StavkaRacunas.InsertOnSubmit(sr);
            }

            // All the bill's lines are inserted together in this second submit.
            kdc.SubmitChanges();

            // The arrays are not cleared, because resetting br to 0 makes the old entries
            // unreachable.
            br = 0;
            txtKolicina.Text = "";
            txtUkupno.Content = 0.00;
            ukupno = 0;
            lwArtikli.Items.Clear();
            
        }

        private void Nov_Click(object sender, RoutedEventArgs e)
        {
            br = 0;
            txtKolicina.Text = "";
            txtUkupno.Content = 0.00;
            ukupno = 0;
            lwArtikli.Items.Clear();
        }

        private void Izadji_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Pogledaj_Click(object sender, RoutedEventArgs e)
        {
            // The second window gets the same data context instance.
            Prozor2 p = new Prozor2(kdc);
            p.Show();
        }
    }
}
