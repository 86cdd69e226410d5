/*
 * Logs a waiter in by matching the entered username and password against the Konobars table
 * through a data context created with the window. On exactly one match, that context and the
 * username are handed to NoviWindow, which is shown before this window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            kdc = new PriraTroDataContext();
            txtKorisnickoIme.Focus();
        }
        PriraTroDataContext kdc;
        private void btnLogujSe_Click(object sender, RoutedEventArgs e)
        {
            string imeK = txtKorisnickoIme.Text;
            string sifraK = txtSifra.Text;
            var t = from s in kdc.Konobars
                    where s.Username.Equals(imeK) && s.Password.Equals(sifraK)
                    select s;
            // No match shows an error. If more than one row matches, neither branch runs and the
            // window stays open.
            if(t.Count() == 0)
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
            else if(t.Count() == 1)
            {
                string username = t.FirstOrDefault().Username;
                NoviWindow novi = new NoviWindow(kdc,username);
                novi.Show();
                this.Close();
            }
           
        }
    }
}
