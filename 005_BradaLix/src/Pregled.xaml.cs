/*
 * Lists the bills issued on the day chosen in the date picker, each with its waiter's username,
 * the date and the bill total. It shows the sum of those totals as the day's turnover. The data
 * context is passed in by the window that opens this one.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BradaLix
{
    /// <summary>
    /// The bills of the picked day, each with its waiter and total, and the day's turnover.
    /// </summary>
    public partial class Pregled : Window
    {
        DataClasses1DataContext kdc;

        public Pregled(DataClasses1DataContext kdc)
        {
            InitializeComponent();
            this.kdc = kdc;
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // If no date is chosen, today is used.
            DateTime dan = datePicker1.SelectedDate ?? DateTime.Today;
            // The item sum is cast to double? because SQL SUM gives null for a bill with no items,
            // and ?? 0 turns that into zero. For example, 2 pieces at 150 plus 1 at 100 gives 400.
            var racuni = (from r in kdc.Racuns
                          where r.DatumIzdavanja == dan
                          select new
                          {
                              Konobar = r.Konobar.Username,
                              r.DatumIzdavanja,
                              Ukupno = r.StavkaRacunas.Sum(s => (double?)(s.Kolicina * s.Artikal.Cena)) ?? 0
                          }).ToList();
            lvRacuni.ItemsSource = racuni;
            // The turnover is summed in memory over the list already loaded, so no second query is
            // sent.
            promet.Content = racuni.Sum(r => r.Ukupno);
        }
    }
}
