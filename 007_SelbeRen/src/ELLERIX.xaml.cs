/*
 * Builds a bill for one waiter. Choosing an article type loads that type's articles. Each added
 * line shows name, price, quantity and sum, while its article ID and quantity are kept for saving.
 * Printing writes the bill and its items through the shared data context and then starts a new
 * bill. The running total and the pending items are kept in step and cleared together by
 * NovRacun_Click.
 */
namespace SelbeRen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class ELLERIX : Window
    {
        private CaffeDataContext baza;
        private Konobar konobar;
        /// <summary>
        /// Items of the bill being built, one per row in lvArtikli; they reach the database only in
        /// btnStampajRacun_Click.
        /// </summary>
        private List<StavkaRacuna> stavke = new List<StavkaRacuna>();
        private double ukupno = 0;

        public ELLERIX(CaffeDataContext baza, Konobar k)
        {
            InitializeComponent();
            this.baza = baza;
            konobar = k;

            puniTipove();
        }

        private void puniTipove()
        {
            var tipovi = from ta in baza.TipArtiklas
                          select ta;

            cbTipArtikla.ItemsSource = tipovi;
            // Setting SelectedIndex raises cbTipArtikla_SelectionChanged, so the article list is
            // already filled when the window opens.
            cbTipArtikla.SelectedIndex = 0;

            lblImeKonobara.Content = konobar.Username;

        }

        private void cbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla ta = cbTipArtikla.SelectedItem as TipArtikla;

            if (ta != null)
            {
                var artikli = from a in baza.Artikals
                              where a.IDTipa == ta.ID
                              select a;

                cbNazivArtikla.ItemsSource = artikli;
                cbNazivArtikla.SelectedIndex = 0;
            }
        }

        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            int kolicina = 0;
            // Text that is not a whole number leaves kolicina at 0, so the line is still added
            // with a sum of 0.
            int.TryParse(txtKolicina.Text, out kolicina);

            Artikal artikal = cbNazivArtikla.SelectedItem as Artikal;

            if (artikal != null)
            {
                // Name and price are read again from the database; for price 120 and quantity 3
                // the row's suma is 360 and ukupno grows by 360.
                var stavka = from a in baza.Artikals
                             where a.ID == artikal.ID
                             select new
                             {
                                 NazivArtikla = a.NazivArtikla,
                                 Cena = a.Cena,
                                 kolicina,
                                 suma = a.Cena * kolicina
                             };

                var red = stavka.First();
                lvArtikli.Items.Add(red);
                stavke.Add(new StavkaRacuna { IDArtikla = artikal.ID, Kolicina = kolicina });
                ukupno += red.suma;
                lblNovac.Content = ukupno;
            }
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Marko Markovic 12/34", "", MessageBoxButton.OK);
        }

        private void NovRacun_Click(object sender, RoutedEventArgs e)
        {
            lvArtikli.Items.Clear();
            stavke.Clear();
            ukupno = 0;
            lblNovac.Content = 0d;
            txtKolicina.Text = "";
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            Racun r = new Racun();
            r.DatumIzdavanja = DateTime.Now;
            r.IDKonobara = konobar.ID;
            // With no pending items the bill is still saved, with no lines. SubmitChanges writes
            // the bill and its attached items in one call, and the form is reset afterwards.
            r.StavkaRacunas.AddRange(stavke);
            baza.Racuns.InsertOnSubmit(r);
            baza.SubmitChanges();
            NovRacun_Click(sender, e);

        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            Pregled p = new Pregled(baza);
            p.Show();
        }
    }
}
