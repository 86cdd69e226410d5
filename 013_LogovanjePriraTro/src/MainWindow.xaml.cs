/*
 * Login window that checks the typed username and password against the Konobars table. On a match
 * it opens the PriraTro window for that waiter and closes itself. The one bazaDataContext created
 * here is handed on, so the next window works through the same context.
 */
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainWindow : System.Windows.Window {
        
        bazaDataContext baza;
        
        public MainWindow() {
            this.InitializeComponent();
            this.baza = new bazaDataContext();
        }
        
        private void btnLogujSe_Click(object sender, System.Windows.RoutedEventArgs e) {
            string korisnickoIme = this.txtKorisnicko.Text;
            string lozinka = this.txtLozinka.Text;
            // Blank or whitespace-only input does nothing and shows no message.
            if (((korisnickoIme.Trim() != "") 
                        && (lozinka.Trim() != ""))) {
                var korisnici =
                    from korisnik in this.baza.Konobars
                    where ((korisnik.Username == korisnickoIme) 
                                && (korisnik.Password == lozinka))
                    select korisnik;
                // Count() and then First() each send their own query to the database.
                if ((korisnici.Count() != 0)) {
                    Konobar konobar = korisnici.First();
                    // The context is passed on so the waiter entity stays tracked by the context
                    // that loaded it.
                    PriraTro prozor = new PriraTro(this.baza, konobar);
                    prozor.Show();
                    this.Close();
                }
                else {
                    MessageBox.Show("Neispravno korisnicko ime/lozinka");
                }
            }
        }
    }
}
