/*
 * Shows sales figures read through the bazaDataContext passed in by the caller. On opening it
 * lists every waiter with the value of all their bill items and names the waiter with the highest
 * total. Picking a day in the date picker shows that day's turnover. Each figure is quantity times
 * article price, summed over bill items.
 */
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    
    
    public partial class Pregled : System.Windows.Window {
        
        bazaDataContext baza;
        
        public Pregled() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The chained parameterless constructor runs InitializeComponent first, so the controls
        /// exist before they are filled.
        /// </summary>
        public Pregled(bazaDataContext baza) : 
                this() {
            this.baza = baza;
            popuniListView();
            dajNajboljeg();
        }
        
        /// <summary>
        /// Each waiter with what they sold.
        /// </summary>
        private void popuniListView() {
            // Summing as double? lets a waiter with no items give null instead of failing, and ??
            // turns that into 0: a waiter with no bills shows 0.
            this.lvKonobari.ItemsSource =
                from konobar in this.baza.Konobars
                select new {
                    Konobar = konobar.Username,
                    Prodato = konobar.Racuns.SelectMany((r) => r.StavkaRacunas).Sum((sr) => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                };
        }
        
        /// <summary>
        /// The waiter who sold most.
        /// </summary>
        private void dajNajboljeg() {
            // Waiters with no sales sort by a null sum, which SQL Server places last in descending
            // order; with no waiters at all, FirstOrDefault gives null and the label shows
            // nothing.
            this.lbnajboljiRadnik.Content = (
                from konobar in this.baza.Konobars
                orderby konobar.Racuns.SelectMany((r) => r.StavkaRacunas).Sum((sr) => (double?)(sr.Kolicina * sr.Artikal.Cena)) descending
                select konobar.Username).FirstOrDefault();
        }
        
        private void dpDatum_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // Clearing the picker raises the event with no date, which is ignored.
            if ((this.dpDatum.SelectedDate.HasValue == false)) {
                return;
            }
            DateTime datum = this.dpDatum.SelectedDate.Value;
            popuniPromet(datum);
            popuniPrometNaDan();
        }
        
        private void popuniPromet(DateTime datum) {
            // The Date column keeps only the day, so a bill saved with DateTime.Now matches the
            // picked day, whose time is midnight.
            var racuniNaDatum =
                from racun in this.baza.Racuns
                where (racun.DatumIzdavanja == datum)
                join stavka in this.baza.StavkaRacunas on racun.ID equals stavka.IDRacuna
                select new {
                    racun = racun,
                    stavka = stavka
                };
            var ukupanpromet =
                from h in racuniNaDatum
                join artikal in this.baza.Artikals on h.stavka.IDArtikla equals artikal.ID
                select new {
                    ukupno = (h.stavka.Kolicina * artikal.Cena)
                };
            // With no bills that day the sum is null and the label shows 0; e.g. items 2 × 150 and
            // 1 × 80 give 380.
            double prom = ukupanpromet.Sum((x) => (double?)x.ukupno) ?? 0;
            this.lbPromet.Content = prom.ToString();
        }
        
        private void popuniPrometNaDan() {
        }
    }
}
