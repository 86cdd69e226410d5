/*
 * Shows the bills issued on a picked date in a grid, with each bill's waiter username and total,
 * and puts the day's grand total in a label. The window keeps one data context for its whole life,
 * and each date change runs a new query through it.
 */
namespace vizuelno {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Interaction logic for PregledRacuna.xaml
    /// </summary>
    public partial class PregledRacuna : Window {
        
        private vizuelnoLinqDataContext dbc;

        public PregledRacuna() {
            InitializeComponent();
            dbc = new vizuelnoLinqDataContext();
        }
        
        /// <summary>
        /// Runs whenever the picked date changes.
        /// </summary>
        private void DatumPolje_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            // A cleared date picker falls back to today's date.
            DateTime dan = DatumPolje.SelectedDate ?? DateTime.Today;
            var racuni = (from r in dbc.Racuns
                          where r.DatumIzdavanja == dan
                          select new {
                              // The cast to double? makes a bill with no items sum to null, which
                              // ?? turns into 0. For items 2 × 1.5 and 1 × 3, the total is 6.
                              r.ID,
                              Konobar = r.Konobar.Username,
                              r.DatumIzdavanja,
                              Ukupno = r.StavkaRacunas.Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                          }).ToList();
            dataGrid1.ItemsSource = racuni;
            // This adds the totals in memory after ToList. Bills of 6 and 4 show 10, and a day
            // with no bills shows 0.
            UkupnoParaLabel.Content = racuni.Sum(r => r.Ukupno);
        }
    }
}
