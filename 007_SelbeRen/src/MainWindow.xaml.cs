/*
 * Signs in a Konobar by matching the typed Username and Password against the Konobars table. Blank
 * fields and no match both show the same message. On a match, the login window closes and ELLERIX
 * opens modally for that Konobar.
 */
namespace SelbeRen
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Built once and passed on to ELLERIX, so both windows use the same context.
        /// </summary>
        private CaffeDataContext baza;

        public MainWindow()
        {
            InitializeComponent();

            baza = new CaffeDataContext();
        }

        private void btnLogujSe_Click(object sender, RoutedEventArgs e)
        {
            string ime = "", lozinka = "";
            ime = txtIme.Text;
            lozinka = txtLozinka.Text;

            if (ime != "" && lozinka != "")
            {
                var query = from k in baza.Konobars
                             where k.Password == lozinka && k.Username == ime
                             select k;

                Konobar k1 = new Konobar();

                foreach (Konobar k in query)
                {
                    k1 = k;
                }

                // With no matching row, k1 stays the freshly built Konobar, whose ID this check
                // takes to be 0; with several matches the loop keeps the last one.
                if (k1.ID == 0)
                {
                    MessageBox.Show("Neispravni podaci", "", MessageBoxButton.OK);
                }
                else
                {

                    ELLERIX ellerix = new ELLERIX(baza, k1);
                    // The login window closes first, and this handler returns only after the
                    // ELLERIX dialog has been closed.
                    Close();
                    ellerix.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Neispravni podaci", "", MessageBoxButton.OK);
            }
        }
    }
}
