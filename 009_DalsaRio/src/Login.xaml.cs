/*
 * Looks up the first Konobar row whose Username and Password equal the two text boxes. On a match
 * it opens UnosRacuna with only that row's Username and closes. Otherwise it shows a message and
 * stays open.
 */
using System.Linq;
using System.Windows;

namespace DalsaRio
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class Login : Window
    {
        DBCaffeeDataContext db = new DBCaffeeDataContext();

        public Login()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            if (konobar != null)
            {
                new UnosRacuna(konobar.Username).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
