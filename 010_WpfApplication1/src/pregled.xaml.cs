/*
 * Lists the Racun rows issued on the date picked in datePicker1, each with its Konobar's Username
 * and a total from its lines, and puts the Username whose bills add up most in
 * labelNajboljiRadnik. The constructor takes the caller's CaffeDataContext and sets the picker to
 * now, which fires the date handler and fills the list on opening.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Pregled.xaml
    /// </summary>
    public partial class Pregled : Window
    {
        CaffeDataContext dc;

        public Pregled(CaffeDataContext dc)
        {
            InitializeComponent();
            this.dc = dc;

            Popuni();
        }

        private void Popuni()
        {
            // Setting the date raises SelectedDateChanged, so the list fills without a separate
            // load call.
            datePicker1.SelectedDate = DateTime.Now;
            
        }

        /// <summary>
        /// The picked day's bills, each with its waiter and total, and the waiter who sold most that day.
        /// </summary>
        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared picker falls back to today, and .Date drops the time before the equality
            // test against DatumIzdavanja.
            DateTime dan = (datePicker1.SelectedDate ?? DateTime.Today).Date;
            var racuni = (from r in dc.Racuns
                          where r.DatumIzdavanja == dan
                          select new
                          {
                              r.ID,
                              Konobar = r.Konobar.Username,
                              Ukupno = r.StavkaRacunas.Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                          }).ToList();
            listView1.ItemsSource = racuni;
            // Grouping runs in memory over the fetched list; with no bills FirstOrDefault yields
            // null and the label is left empty.
            labelNajboljiRadnik.Content = racuni.GroupBy(x => x.Konobar).OrderByDescending(g => g.Sum(x => x.Ukupno)).Select(g => g.Key).FirstOrDefault();
        }
    }
}
