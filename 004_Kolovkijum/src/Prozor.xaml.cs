/*
 * Login window that looks up a waiter whose username and password both equal the typed text. On a
 * match it keeps that waiter and closes, and the caller reads the result through vratiKonobara
 * after closing.
 */
using System.Linq;
using System.Windows;

namespace Kolovkijum
{
    /// <summary>
    /// Interaction logic for Prozor.xaml
    /// </summary>
    public partial class Prozor : Window
    {
        KafeDataContext kdc;
        Konobar k;
        public Prozor(KafeDataContext kdc)
        {
            InitializeComponent();
            this.kdc = kdc;
        }
        private void setujKonobara(Konobar k)
        {
            this.k = k;
        }
        /// <summary>
        /// Returns null until a login succeeds, so closing the window without logging in yields
        /// null.
        /// </summary>
        public Konobar vratiKonobara()
        {
            return k;
        }
        
        private void btnLoguj_Click(object sender, RoutedEventArgs e)
        {
            var kk = from ko in kdc.Konobars
                     where ko.Username == txtUser.Text && ko.Password == txtPass.Text
                     select ko;
            if (kk.FirstOrDefault() != null)
            {
                setujKonobara(kk.FirstOrDefault());
                this.Close();
            }
            else MessageBox.Show("Neispravno korisnicko ime/lozinka!");
        }
    }
}
