/*
 * Looks up the first Konobar row whose Username and Password equal the two text boxes. On a match
 * it hands PriraTro this window's CaffeDataContext and the found row, so both keep one context,
 * then closes. Otherwise it shows a message.
 */
using System.Linq;
using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class Prijava : Window
    {
        CaffeDataContext db = new CaffeDataContext();

        public Prijava()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            if (konobar != null)
            {
                new PriraTro(db, konobar).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
