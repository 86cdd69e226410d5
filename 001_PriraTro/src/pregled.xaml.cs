/*
 * Modal window that lists every bill from the shared data context with its waiter's username and
 * its summed total.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    public partial class Pregled : Window
    {
        LantaRia idb;
        public Pregled(LantaRia idb)
        {
            InitializeComponent();

            this.idb = idb;
            PopuniListu();
        }

        /// <summary>
        /// Every bill with its waiter and its total, as lbRadnik and lbCena name them.
        /// </summary>
        private void PopuniListu()
        {
            // The query is deferred and runs when the list view enumerates it. The cast to double?
            // makes a bill with no items sum to null, which ?? turns into 0.
            lvPrikaz.ItemsSource = from r in idb.Racuns
                                   select new
                                   {
                                       Radnik = r.Konobar.Username,
                                       Cena = r.StavkaRacunas.Sum(s => (double?)(s.Kolicina * s.Artikal.Cena)) ?? 0
                                   };
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        

    }
}
