/*
 * Signs in a Konobar by username and password, then opens MainWindow2 with that Konobar's
 * username, ID and the same data context, and closes itself.
 */
using System.Linq;
using System.Windows;

namespace kolokIII
{
    /// <summary>
    /// The start: signs a waiter in and opens the bill window.
    /// </summary>
    public partial class MainWindow : Window
    {
        DalsaRioDataContext db = new DalsaRioDataContext();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnPrijava_Click(object sender, RoutedEventArgs e)
        {
            Konobar konobar = db.Konobars.FirstOrDefault(k => k.Username == tbKorisnickoIme.Text && k.Password == tbLozinka.Text);
            // FirstOrDefault yields null when no Konobar matches.
            if (konobar != null)
            {
                new MainWindow2(konobar.Username, db, konobar.ID).Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Neispravno korisnicko ime/lozinka");
            }
        }
    }
}
