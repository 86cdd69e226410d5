/*
 * Queries the KafeDataContext for the first Konobar whose Username and Password equal the two text
 * boxes. If one is found, it passes that row and the same context to a new Prozor and closes.
 * Otherwise it shows a message and stays open.
 */
using System.Linq;
using System.Windows;

namespace ZenteVan
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class Prijava : Window
    {
        KafeDataContext db = new KafeDataContext();

        public Prijava()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            if (konobar != null)
            {
                new Prozor(konobar, db).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
