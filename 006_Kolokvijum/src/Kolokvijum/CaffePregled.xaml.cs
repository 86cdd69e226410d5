/*
 * Shows every bill with its waiter's username and issue time, the total sold on a picked day, and
 * the waiter whose bill lines sum highest. The data is queried through the shared context at
 * construction and again on each date change.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for CaffePregled.xaml
    /// </summary>
    public partial class CaffePregled : Window
    {
        private PriraTroDataContext idc;
        public CaffePregled(PriraTroDataContext idc)
        {
            InitializeComponent();
            this.idc = idc;
            LoadLv();
            Refresh();
        }

        private void LoadLv()
        {
            // Bound to the query itself, so the list runs it when it enumerates.
            lvPregled.ItemsSource = from r in idc.Racuns
                                    select new { r.ID, Konobar = r.Konobar.Username, r.DatumIzdavanja };
        }

        /// <summary>
        /// The picked day's total (today before a day is picked) and the waiter who sold most.
        /// </summary>
        private void Refresh()
        {
            DateTime dan = datePicker1.SelectedDate ?? DateTime.Today;
            // The cast to double? lets an empty day sum to null, which then shows as 0.
            labUkupno.Content = idc.StavkaRacunas.Where(s => s.Racun.DatumIzdavanja == dan)
                .Sum(s => (double?)(s.Kolicina * s.Artikal.Cena)) ?? 0;
            labNajbolji.Content = NajboljiKonobar(idc);
        }

        internal static string NajboljiKonobar(PriraTroDataContext idc)
        {
            // Ranks waiters by quantity times price over all their bills; with no waiters the
            // result is null.
            return (from k in idc.Konobars
                    orderby k.Racuns.SelectMany(r => r.StavkaRacunas).Sum(s => (double?)(s.Kolicina * s.Artikal.Cena)) descending
                    select k.Username).FirstOrDefault();
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            Refresh();
        }


    }
}
