/*
 * Builds bills for one Konobar. The constructor creates and submits an empty Racun at once, so its
 * ID is known before any lines exist. Two cascading combos pick a TipArtikla and then one of its
 * Artikal entities, and buttonDodaj adds a line to the list view, the running total and a pending
 * list of StavkaRacuna. buttonStampajRacun inserts the pending lines, stamps DatumIzdavanja,
 * submits, opens the next empty Racun and clears the form, while NovRacun only clears the form and
 * keeps the current Racun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for PriraTro.xaml
    /// </summary>
    public partial class PriraTro : Window
    {

        CaffeDataContext dc;
        Konobar konobar;
        /// <summary>
        /// The open bill, already in the database; every line added refers to its ID.
        /// </summary>
        Racun racun;

        /// <summary>
        /// Running total shown in labelUkupno, rebuilt from zero by Cisti.
        /// </summary>
        double sumaUkupna;
        /// <summary>
        /// Lines waiting to be inserted; nothing here reaches the database until the print button.
        /// </summary>
        List<StavkaRacuna> stavkeracuna;

        public PriraTro(CaffeDataContext dc, Konobar konobar)
        {
            InitializeComponent();
            this.dc=dc;
            this.konobar = konobar;

            NoviRacun();

            sumaUkupna = 0;
            stavkeracuna = new List<StavkaRacuna>();

            labelKonobar.Content = "Konobar:" + konobar.Username;
            PopuniPrviCombo();
        }

        private void NoviRacun()
        {
            racun = new Racun();
            dc.Racuns.InsertOnSubmit(racun);
            // Set after InsertOnSubmit but before SubmitChanges, so the key is still written by
            // the insert.
            racun.IDKonobara = konobar.ID;

            // Submitting right away stores the row, so later lines can take racun.ID.
            dc.SubmitChanges();
        }

        void PopuniPrviCombo()
        {
            // The query is deferred; binding ItemsSource and calling FirstOrDefault each run it
            // against the database.
            var listaTipova = from tip in dc.TipArtiklas select tip;
            comboBoxTipArtikla.ItemsSource = listaTipova;
            var selektovan = listaTipova.FirstOrDefault();

            if (selektovan != null)
            {
                comboBoxTipArtikla.SelectedItem = selektovan;
                // Called directly so the article combo is filled even when setting SelectedItem
                // raises no SelectionChanged.
                PozoviDrugiCombo();
            }
        }
        
        void PozoviDrugiCombo()
        {
            TipArtikla selektovan = comboBoxTipArtikla.SelectedItem as TipArtikla;
            // Rebinding the type list after a bill clears the selection for a moment.
            if (selektovan == null)
                return;

            var listaArtikala = from artikal in dc.Artikals
                                where artikal.IDTipa == selektovan.ID
                                select artikal;
            comboBoxNazivArtikla.ItemsSource = listaArtikala;

            var selektovanArtikal = listaArtikala.FirstOrDefault();
            if (selektovanArtikal != null)
            {
                comboBoxNazivArtikla.SelectedItem = selektovanArtikal;
            }
        }

        private void buttonDodaj_Click(object sender, RoutedEventArgs e)
        {
           
            int kolicina;
            Artikal selektovanArtikal = comboBoxNazivArtikla.SelectedItem as Artikal;
            // Without an article, or with a quantity that is not a whole number above zero, no
            // line is added.
            if (selektovanArtikal == null || !int.TryParse(textBox1.Text, out kolicina) || kolicina <= 0)
            {
                MessageBox.Show("Morate izabrati artikal i kolicinu koju zelite!");
                return;
            }

            // Each evaluation of this query makes a new database call, and it is evaluated for the
            // list view's row, by Sum and by FirstOrDefault.
            var stavka = from art in dc.Artikals                          
                                 where art.ID == selektovanArtikal.ID
                                 select new
                                 {
                                     Naziv=art.NazivArtikla,
                                     Kolicina= kolicina,
                                     Cena= art.Cena, 
                                     UkupnaCena= kolicina * art.Cena, 
                                     IDArtikla= selektovanArtikal.ID};
            // With kolicina 3 and Cena 2.5 the row shows UkupnaCena 7.5, and the same 7.5 is added
            // to sumaUkupna.
            listView1.Items.Add(stavka.First());

            // The query matches one row by ID, so Sum equals that row's UkupnaCena.
            var ukupnaCena = stavka.Sum(x => x.UkupnaCena);
            sumaUkupna += ukupnaCena;            

            StavkaRacuna stavkaracuna = new StavkaRacuna();
            stavkaracuna.IDArtikla = stavka.FirstOrDefault().IDArtikla;
            stavkaracuna.Kolicina = kolicina;
            // The line points at the open bill but is only queued in stavkeracuna, not yet
            // inserted.
            stavkaracuna.IDRacuna = racun.ID;

            stavkeracuna.Add(stavkaracuna);

            labelUkupno.Content = "Ukupno:" + sumaUkupna;
        }

        private void comboBoxTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            PozoviDrugiCombo();
        }

        private void buttonStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            // The lines are queued and the date stamped before one SubmitChanges, so all of them
            // are written in the same submit.
            foreach (StavkaRacuna stavkaracuna in stavkeracuna)
            {
                dc.StavkaRacunas.InsertOnSubmit(stavkaracuna);
            }
            racun.DatumIzdavanja = DateTime.Now;
            dc.SubmitChanges();
            // A fresh empty Racun is opened for the next bill straight after the printed one is
            // stored.
            NoviRacun();

            Cisti();
        }

       

        /// <summary>
        /// Drops the pending lines and the total but leaves racun as it is, so the next lines still
        /// go to the same bill.
        /// </summary>
        private void Cisti()
        {
            textBox1.Clear();
            // Rebinding the type combo reselects the first type and refills the article combo.
            PopuniPrviCombo();
            sumaUkupna = 0;
            listView1.Items.Clear();
            stavkeracuna.Clear();
            labelUkupno.Content = "Ukupno:0.0";
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void NovRacun_Click(object sender, RoutedEventArgs e)
        {
            Cisti();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Ellerix Caffe\nPetar Petrovic 00/00","About");
        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            // Passing the same dc lets Pregled see the bills submitted here; ShowDialog blocks
            // this window until it closes.
            Pregled prozor = new Pregled(dc);
            prozor.ShowDialog();
        }
    }
}
