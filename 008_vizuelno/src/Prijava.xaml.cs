/*
 * Checks the sign-in with one query through a data context the window creates for itself. On a
 * match, the found Konobar goes to a new priraTro window and this window closes; otherwise a
 * message box is shown and the window stays open.
 */
using System.Linq;
using System.Windows;

namespace vizuelno
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class Prijava : Window
    {
        vizuelnoLinqDataContext db = new vizuelnoLinqDataContext();

        public Prijava()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            // FirstOrDefault yields null when no row matches both texts.
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            if (konobar != null)
            {
                new priraTro(konobar).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
