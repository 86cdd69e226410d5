using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Pregled.xaml
    /// </summary>
    public partial class Pregled : Window
    {
        DataClasses1DataContext dc;

        public Pregled(DataClasses1DataContext dc)
        {
            InitializeComponent();
            this.dc = dc;

            Popuni();
        }

        private void Popuni()
        {
            // Picking today here raises SelectedDateChanged, so its handler runs once as soon as
            // the window opens.
            datePicker1.SelectedDate = DateTime.Now;
            
        }
    }
}
