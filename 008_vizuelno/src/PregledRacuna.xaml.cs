namespace vizuelno {
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Interaction logic for PregledRacuna.xaml
    /// </summary>
    public partial class PregledRacuna : Window {
        
        private vizuelnoLinqDataContext dbc;
        
        /// <summary>
        /// Runs whenever the picked date changes. DatumPolje.Text is the date in the picker's
        /// display format, not a DateTime.
        /// </summary>
        private void DatumPolje_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            string Datum = DatumPolje.Text;
        }
    }
}
