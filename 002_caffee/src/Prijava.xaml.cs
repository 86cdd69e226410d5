/*
 * Looks up the Konobar whose Username and Password equal the two text boxes, then opens Window1
 * with only its username and closes, or reports a failed match.
 */
using System.Linq;
using System.Windows;

namespace caffee
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class Prijava : Window
    {
        CaffeeDataContext db = new CaffeeDataContext();

        public Prijava()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            // One SQL query, so letter case follows the database collation; FirstOrDefault returns
            // null when no row matches.
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            if (konobar != null)
            {
                new Window1(konobar.Username).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
