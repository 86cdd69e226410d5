/*
 * Checks the typed username and password against the waiter table. On a match it hands that waiter
 * to the main window, which then shows itself, and this window closes. The data context and the
 * main window come in through the constructor.
 */
using System;
using System.Linq;
using System.Windows;

namespace DalsaRio
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        LantaRia db;
        MainWindow mw;
        public LoginWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets db and mw, which the click handler uses.
        /// </summary>
        public LoginWindow(LantaRia d,MainWindow m):this()
        {
            db = d;
            mw = m;
        }

        private void loginBTN_Click(object sender, RoutedEventArgs e)
        {
            var q = from s in db.Konobars
                    where s.Username.Equals(usernameTB.Text)
                    select s;


            // Each waiter with this username is tried in turn, and the first one whose password
            // matches wins.
            foreach (Konobar kon in q)
            {

                var qq = from s in db.Konobars
                         where s.ID == kon.ID
                         select s.Password;

                if (qq.First() == passwordTB.Text)
                {
                    uspesno(kon);
                    return;
                }
            }
            MessageBox.Show("Pogresno", "SDS");
            passwordTB.Clear();
            usernameTB.Clear();
        }

        void uspesno(Konobar u)
        {
            this.mw.usao(u);
            this.Close();
            
        }
    }
}
