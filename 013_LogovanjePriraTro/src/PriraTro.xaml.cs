/*
 * Lets the logged-in waiter build and print a bill. Choosing a type fills the article list, and
 * each added item is kept only in memory. Printing first saves a new Racun so the database assigns
 * its ID, then saves every pending item under that ID. It then reads the items back with their
 * articles to show the lines and the total. The same bazaDataContext is passed on to Pregled.
 */
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class PriraTro : System.Windows.Window {
        
        bazaDataContext baza;
        
        Konobar konobar;
        
        Racun novRacun;
        
        /// <summary>
        /// Items added but not yet saved; they get their IDRacuna only when the bill is printed.
        /// </summary>
        List<StavkaRacuna> stavkeRacunaList;
        
        public PriraTro() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The chained parameterless constructor runs InitializeComponent before the labels and
        /// combo boxes are used.
        /// </summary>
        public PriraTro(bazaDataContext baza, Konobar konobar) : 
                this() {
            this.baza = baza;
            this.konobar = konobar;
            this.lbKonobar.Content = konobar.Username;
            stavkeRacunaList = new List<StavkaRacuna>();
            refreshTipArtikla();
        }
        
        private void napraviRacun() {
            this.novRacun = new Racun();
            // The key is written directly; on a new Racun the Konobar reference is unassigned, so
            // IDKonobara's setter does not throw.
            this.novRacun.IDKonobara = this.konobar.ID;
            this.novRacun.DatumIzdavanja = System.DateTime.Now;
            this.baza.Racuns.InsertOnSubmit(this.novRacun);
            // Submitting here makes AutoSync copy the generated identity into novRacun.ID, which
            // btnStampajRacun_Click reads next.
            this.baza.SubmitChanges();
        }
        
        private void refreshTipArtikla() {
            this.cmbTipArtikla.ItemsSource = from tip in this.baza.TipArtiklas
                                             select tip;
        }
        
        private void cmbTipArtikla_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // When nothing is selected the cast gives null and the article list keeps its previous
            // contents.
            TipArtikla tipArtikla = this.cmbTipArtikla.SelectedItem as TipArtikla;
            if ((tipArtikla != null)) {
                var artikli =
                    from artikal in this.baza.Artikals
                    where (artikal.IDTipa == tipArtikla.ID)
                    select artikal;
                this.cmbNazivArtikla.ItemsSource = artikli;
            }
        }
        
        private void btnDodajStavku_Click(object sender, System.Windows.RoutedEventArgs e) {
            StavkaRacuna stavkaRacuna = new StavkaRacuna();
            Artikal artikal = this.cmbNazivArtikla.SelectedItem as Artikal;
            // Nothing is added before an article is picked.
            if ((artikal == null)) {
                return;
            }
            int kolicina;
            // Any integer TryParse accepts, including 0 or a negative, is stored as is; text that
            // is not an integer only shows a message.
            if ((int.TryParse(this.txtKolicina.Text, out kolicina) == false)) {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }
            stavkaRacuna.IDArtikla = artikal.ID;
            stavkaRacuna.Kolicina = kolicina;
            stavkeRacunaList.Add(stavkaRacuna);
        }
        
        private void btnStampajRacun_Click(object sender, System.Windows.RoutedEventArgs e) {
            napraviRacun();
            // Printing with no pending items still saves an empty bill, and its total comes out 0.
            int idRacuna = this.novRacun.ID;
            foreach (StavkaRacuna sr in stavkeRacunaList) {
                sr.IDRacuna = idRacuna;
                this.baza.StavkaRacunas.InsertOnSubmit(sr);
                // Each item is submitted as soon as it is queued, so an exception part-way leaves
                // the earlier items saved.
                this.baza.SubmitChanges();
            }
            stavkeRacunaList.Clear();
            var stavkaArtikla =
                from sr in this.baza.StavkaRacunas
                where (sr.IDRacuna == idRacuna)
                join artikal in this.baza.Artikals on sr.IDArtikla equals artikal.ID
                select new {
                    NazivArtikla = artikal.NazivArtikla,
                    Kolicina = sr.Kolicina,
                    CenaPoKomadu = artikal.Cena,
                    CenaUkupno = (artikal.Cena * sr.Kolicina)
                };
            // The total comes from its own query; e.g. 3 × 120.0 and 1 × 50.0 give 410.
            double ukupno = (from a in stavkaArtikla
                             select (double?)a.CenaUkupno).Sum() ?? 0;
            this.lvStavke.ItemsSource = stavkaArtikla;
            this.lbUkupno.Content = ("Ukupno: " + ukupno);
        }
        
        private void OProgramu_Click(object sender, System.Windows.RoutedEventArgs e) {
            MessageBox.Show("ElleRix Caffe - Marko Markovic 00/00");
        }
        
        private void NoviRacun_Click(object sender, System.Windows.RoutedEventArgs e) {
            // Only the screen and pending items are reset; bills already printed stay in the
            // database.
            this.lbUkupno.Content = "Ukupno:";
            this.txtKolicina.Text = "";
            stavkeRacunaList.Clear();
            this.lvStavke.ItemsSource = null;
        }
        
        private void Izlaz_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }
        
        private void Pregled_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The overview window reads through the same data context as this one.
            Pregled pregled = new Pregled(this.baza);
            pregled.Show();
        }
    }
}
