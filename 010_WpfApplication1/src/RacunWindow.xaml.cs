/*
 * Builds a bill for a waiter. Choosing a type loads its articles, and each added item becomes a
 * pending bill line plus a display row that raises a running total. Printing stores one bill with
 * those lines and resets the form. The data handlers rely on the context from the second
 * constructor, because the parameterless one leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    public partial class RacunWindow : Window
    {
        CaffeDataContext caffeDataContext;
        // stavke racuna koji se kuca
        List<StavkaRacuna> stavke = new List<StavkaRacuna>();

        // konstruktor
        public RacunWindow()
        {
            InitializeComponent();
        }

        // konstruktor sa parametrom
        public RacunWindow(CaffeDataContext caffeDataContext, string konobar)
            : this()
        {
            this.caffeDataContext = caffeDataContext; 
            lblKonobar.Content = konobar;
            lblUkupno.Content = "0.0";
            var upitCombo = from ta in caffeDataContext.TipArtiklas select ta;
            TipArtikla item = upitCombo.FirstOrDefault();
            // The query is deferred, so FirstOrDefault runs it once and binding it as ItemsSource
            // runs it again.
            if (comboTipArtikla.SelectedItem == null)
            {
                comboTipArtikla.SelectedItem = item;
            }

            comboTipArtikla.ItemsSource = upitCombo;
        }

        private void comboTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla tip = (TipArtikla)comboTipArtikla.SelectedItem;
            // Filters articles by the selected type's ID; the query runs when the combo enumerates
            // it.
            var upitArtikli = from a in caffeDataContext.Artikals where a.IDTipa == tip.ID select a;
            comboNazivArtikla.ItemsSource = upitArtikli;
        }

        // Dodavanje stavki in lstView
        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            int kolicina;
            // Rejects input when no article is chosen or the quantity is not an integer, such as
            // "abc"; the single-space check matches the text the form resets to.
            if (comboNazivArtikla.SelectedItem == null || txtKolicina.Text == " " || !int.TryParse(txtKolicina.Text, out kolicina))
            {
                MessageBox.Show("Morate izabrati artikal i kolicinu koju zelite!");
            }
            else
            {
                Artikal artikal = (Artikal)comboNazivArtikla.SelectedItem;

                StavkaRacuna sr = new StavkaRacuna();
                sr.IDArtikla = artikal.ID;
                sr.Kolicina = kolicina;
                stavke.Add(sr);

                double ukCena = artikal.Cena * kolicina;
                // The total lives only as label text: it is parsed, raised by price times
                // quantity, and written back. A total of 120, a price of 80 and a quantity of 2
                // give 280.
                lblUkupno.Content = (double.Parse(lblUkupno.Content.ToString()) + (kolicina * artikal.Cena)).ToString();

                // The anonymous row carries display values only, while the bill line keeps just
                // the article ID and quantity.
                var stavkaLstView = new
                {
                    NazivArtikla = artikal.NazivArtikla,
                    Kolicina = kolicina,
                    CenaPoArtiklu = artikal.Cena,
                    ConaUkupno = ukCena,
                };

                lstvStavke.Items.Add(stavkaLstView);
            }
        }

        //stampanje racuna
        private void btnStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            Racun racun = new Racun();
            racun.DatumIzdavanja = DateTime.Now;

            string kon = lblKonobar.Content.ToString();
            IQueryable<Konobar> upit = from k in caffeDataContext.Konobars where k.Username == kon select k;
            Konobar kk = upit.FirstOrDefault();
            // Finds the waiter by matching the label text to a username.
            racun.IDKonobara = kk.ID;
            // Attaches the lines collected since the last reset, so submitting the bill inserts
            // them with it.
            racun.StavkaRacunas.AddRange(stavke);

            // dodajem racun u bazu
            caffeDataContext.Racuns.InsertOnSubmit(racun);

            //cuvam promene koje sam napravio
            caffeDataContext.SubmitChanges();

            // brisem sva polja
            txtKolicina.Text = " ";
            // Clears the visible rows and the pending lines together so the next bill starts
            // empty.
            lstvStavke.Items.Clear();
            stavke.Clear();
            lblUkupno.Content = "0.0";
        }

        // MENU KOMPONENTE HANDLERI

        private void MenuAbout_Click(object sender, RoutedEventArgs e)
        {
            AboutWindow aw = new AboutWindow();
            aw.Show();
        }
        private void MenuFileNovRacun_Click(object sender, RoutedEventArgs e)
        {
            txtKolicina.Text = " ";
            lstvStavke.Items.Clear();
            stavke.Clear();
            lblUkupno.Content = "0.0";
        }
        private void MenuFileIzlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void MenuFilePregled_Click(object sender, RoutedEventArgs e)
        {
            PregledWindow pw = new PregledWindow();
            pw.Show();
        }
    }
}
