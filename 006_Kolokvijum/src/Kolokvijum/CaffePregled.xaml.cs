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
        /// <summary>
        /// Shares the till's data context, so past bills are read through the same database
        /// session.
        /// </summary>
        public CaffePregled(PriraTroDataContext idc)
        {
            InitializeComponent();
            this.idc = idc;
            LoadLv();
            Refresh();
        }


    }
}
