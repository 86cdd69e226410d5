using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for Prozor3.xaml
    /// </summary>
    public partial class Prozor3 : Window
    {
        public Prozor3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DatePicker's SelectedDateChanged event in Prozor3.xaml is wired to this handler.
        /// </summary>
        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
    }
}
