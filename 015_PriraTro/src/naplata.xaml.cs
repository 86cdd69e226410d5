/*
 * Builds and saves a bill. The constructor fills the type combo, whose selection loads the
 * matching Artikal rows. Each add keeps a StavkaRacuna in memory, raises the running total and
 * shows a row. Printing inserts a Racun, then links and inserts each kept item, and clears the
 * state. The new-bill menu clears the same state without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    /// <summary>
    /// Interaction logic for naplata.xaml
    /// </summary>
    public partial class Naplata : Window
    {
        DataClassesDataContext cdc;
        Konobar konobar;
        /// <summary>
        /// Running bill total, kept in step with stavkaRacunaLista and the rows in lvRacun; all
        /// three are reset together.
        /// </summary>
        double ukupnaCena = 0;
        List<StavkaRacuna> stavkaRacunaLista = new List<StavkaRacuna>();

        public Naplata(DataClassesDataContext cdc, Konobar konobar)
        {
            InitializeComponent();
            this.cdc = cdc;
            this.konobar = konobar;

            labelKonobar.Content = "Konobar: " + konobar.Username;

            var a = from ta in cdc.TipArtiklas
                    select ta;

            labelUkupno.Content = "Ukupno: " + ukupnaCena + " din.";

            cbTipArtikla.ItemsSource = a;
            // Setting index 0 raises SelectionChanged, so the article combo is filled for the
            // first type right away.
            cbTipArtikla.SelectedIndex = 0;

        }

        private void cbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selektovaniItem = cbTipArtikla.SelectedItem as TipArtikla;

            if (selektovaniItem != null)
            {
                var a = from ar in cdc.Artikals
                        where selektovaniItem.ID == ar.IDTipa
                        select ar;

                    cbNazivArtikla.ItemsSource = a;
                    cbNazivArtikla.SelectedIndex = 0;

            }
        }

        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            var tipArtikla = cbTipArtikla.SelectedItem as TipArtikla;
            var artikal = cbNazivArtikla.SelectedItem as Artikal;
            int kolicina;
            // Quantity is parsed before the selections are checked; zero or negative numbers pass
            // the parse and are added as they are.
            if (!int.TryParse(tbKolicina.Text, out kolicina))
            {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }

            if (tipArtikla != null && artikal != null)
            {

                StavkaRacuna stavkaRacuna = new StavkaRacuna();
                stavkaRacuna.IDArtikla = artikal.ID;
                stavkaRacuna.Kolicina = kolicina;

                stavkaRacunaLista.Add(stavkaRacuna);

                // Example: 3 of an Artikal priced 120 adds 360 to the total.
                ukupnaCena += kolicina * artikal.Cena;
                labelUkupno.Content = "Ukupno: " + ukupnaCena + " din.";


                // The article is read again so the list row gets its name, unit price and line
                // price; the quantity comes from the parsed value.
                var stavkaQuery = from ar in cdc.Artikals
                                       where ar.ID == artikal.ID
                                       select new
                                       {
                                           Naziv = ar.NazivArtikla,
                                           Kolicina = kolicina,
                                           CenaPoKomadu = ar.Cena,
                                           CenaUkupno = ar.Cena * kolicina
                                       };
                lvRacun.Items.Add(stavkaQuery.FirstOrDefault());
            }
        }

        private void btnStampaj_Click(object sender, RoutedEventArgs e)
        {
            Racun racun = new Racun();
            
            racun.DatumIzdavanja = DateTime.Now;
            racun.IDKonobara = konobar.ID;
            cdc.Racuns.InsertOnSubmit(racun);
            // The Racun is saved on its own before any item is inserted; each item is then linked
            // through its Racun reference and saved one at a time.
            cdc.SubmitChanges();

            foreach (var item in stavkaRacunaLista)
            {
                item.Racun = racun;
                cdc.StavkaRacunas.InsertOnSubmit(item);
                cdc.SubmitChanges();
                
            }

            // The same reset as nov_racun_click, run after saving.
            lvRacun.Items.Clear();

            ukupnaCena = 0;

            labelUkupno.Content = "Ukupno: " + ukupnaCena + " din.";

            stavkaRacunaLista.Clear();
        }

        private void about_click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Petar Petrovic 00/00","About");
        }

        private void izlaz_click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void nov_racun_click(object sender, RoutedEventArgs e)
        {
            lvRacun.Items.Clear();

            ukupnaCena = 0;

            labelUkupno.Content = "Ukupno: " + ukupnaCena + " din.";

            stavkaRacunaLista.Clear();
        }

        private void pregled_click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks this window until Pregled closes; Pregled works on the same data
            // context.
            Pregled pregled = new Pregled(cdc);
            pregled.ShowDialog();
        }
    }
}
