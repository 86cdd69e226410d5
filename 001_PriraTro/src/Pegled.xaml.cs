/*
 * Read-only window listing each waiter's username with the article ID and quantity of every bill
 * line issued on the date picked.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    /// <summary>
    /// Interaction logic for Pegled.xaml
    /// </summary>
    public partial class Pegled : Window
    {
        LantaRia idc;

        public Pegled()
        {
            InitializeComponent();
        }
        public Pegled(LantaRia idc)
            :this()
        {
            this.idc = idc;
            
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared date leaves the previous results in place.
            if (!datePicker1.SelectedDate.HasValue)
                return;
            var datum = datePicker1.SelectedDate.Value;
            // Dates are compared exactly, so this matches bills stored at midnight, as Caffe
            // stores them.
            var q = from r in idc.Racuns
                    where datum == r.DatumIzdavanja
                    join k in idc.Konobars on r.IDKonobara equals k.ID
                    join sr in idc.StavkaRacunas on r.ID equals sr.IDRacuna
                    select new { k.Username, sr.IDArtikla, sr.Kolicina };
            lvSvi.ItemsSource = q;
        }
    }
}
