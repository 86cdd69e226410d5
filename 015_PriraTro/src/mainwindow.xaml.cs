/*
 * Checks the typed credentials against the Konobars table and, on a match, opens a Naplata window
 * with the same data context and the matched Konobar, then closes itself.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace PriraTro
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        DataClassesDataContext cdc;

        public MainWindow()
        {
            InitializeComponent();

            // This one data context goes on to Naplata and from there to Pregled, so the windows
            // share it.
            cdc = new DataClassesDataContext();
        }

        private void btnLogIn_Click(object sender, RoutedEventArgs e)
        {

            string username = tbKorisnickoIme.Text;
            string password = tbLozinka.Text;

            // With either box empty the click does nothing and shows no message.
            if (username != "" && password != "")
            {
                var korisniciQuery = from k in cdc.Konobars
                                     where k.Username == username && k.Password == password
                                     select k;

                // FirstOrDefault yields null when no row matches both Username and Password.
                Konobar konobar = korisniciQuery.FirstOrDefault();
                if (konobar != null)
                {
                    Naplata naplata = new Naplata(cdc, konobar);
                    naplata.Show();
                    this.Close();

                }
                else
                {
                    MessageBox.Show("Neispravno korisnicko ime/lozinka","");
                }
            }
        }
        
    }
}
