/*
 * Opens a window that only loads its markup.
 */
using System.Windows;


namespace WpfApplication1
{
    public partial class PregledWindow : Window
    {
        // konstruktor
        public PregledWindow()
        {
            InitializeComponent();
        }
    }
}
