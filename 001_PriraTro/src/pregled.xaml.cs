using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    public partial class Pregled : Window
    {
        lantaRia idb;
        public Pregled(lantaRia idb)
        {
            InitializeComponent();

            this.idb = idb;
            // Fills the list as soon as the window opens, before any date has been picked.
            PopuniListu();
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        

    }
}
