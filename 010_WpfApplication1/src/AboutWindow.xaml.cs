/*
 * Shows a window whose constructor loads its markup and then fills two labels with fixed text.
 */
using System.Windows;


namespace WpfApplication1
{
    public partial class AboutWindow : Window
    {
        // konstruktor
        public AboutWindow()
        {
            InitializeComponent();
            lblELLERIX.Content = "ELLERIX Caffe";
            lblStudent.Content = "Marko Petrovic 12/34";
        }
    }
}
