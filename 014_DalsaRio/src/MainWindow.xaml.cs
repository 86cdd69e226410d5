/*
 * Runs a till screen that hides itself, opens the login window with a shared data context, and
 * shows itself once usao receives the logged-in waiter. Picking an article type fills the article
 * list. Each added line is kept in memory and shown with price times quantity, and that amount is
 * added to a running total. The stampaj button saves a bill for the waiter, then its lines, and
 * clears the screen; starting a new bill only clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DalsaRio
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        LantaRia db;
        Konobar k;

        /// <summary>
        /// Holds the lines of the current bill, not yet in the database; usao creates it, so it is
        /// null until a waiter logs in.
        /// </summary>
        List<StavkaRacuna> listaStavki;
        public Konobar konobar
        {
            get
            {
                return k;
            }
            set
            {
                k = value;
            }
        }
       
        /// <summary>
        /// Sum of the Ukupno values of the rows shown, reset whenever the list is cleared.
        /// </summary>
        double suma = 0;

        public MainWindow()
        {
            InitializeComponent();
            this.Hide();

            db = new LantaRia();

            LoginWindow l = new LoginWindow(db, this);
            l.Show();
            
         
        }

        public void usao(Konobar p)
        {
            konobar = p;
             
            popuniCB();
            konobarLBL.Content = konobar.Username;
            listaStavki = new List<StavkaRacuna>();
            this.Show();
            
        }

        void popuniCB()
        {
            var q = from s in db.TipArtiklas
                    select s;

            tipCB.ItemsSource = q;

            // Selecting the first type fires tipCB_SelectionChanged, which loads that type's
            // articles into nazivCB.
            tipCB.SelectedIndex = 0;
        }

        private void nazivCB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        private void kolicinaTB_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void tipCB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var upit = from p in db.Artikals
                      where p.IDTipa == ((TipArtikla)tipCB.SelectedItem).ID
                      select p;
            nazivCB.ItemsSource = upit;
            nazivCB.SelectedIndex = 0;
        }

        private void dodajBTN_Click(object sender, RoutedEventArgs e)
        {
           
            StavkaRacuna s = new StavkaRacuna();
            // Without an article, for a type that has none, nothing is added.
            if (nazivCB.SelectedItem == null)
                return;
            int kolicina;
            // TryParse accepts any integer here, zero and negatives included; only non-numeric
            // text is refused.
            if (!int.TryParse(kolicinaTB.Text, out kolicina))
            {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }
            s.IDArtikla = ((Artikal)nazivCB.SelectedItem).ID;
            s.Kolicina = kolicina;
            listaStavki.Add(s);

            // The row for the list view is read back from the database: quantity 3 at price 120.0
            // gives Ukupno 360.0, which is then added to suma.
            var upit = from l in db.Artikals
                        where l.ID == s.IDArtikla
                        select new
                        {
                            l.NazivArtikla,
                            s.Kolicina,
                            l.Cena,
                            Ukupno = s.Kolicina * l.Cena
                        };

            var red = upit.First();
            listView1.Items.Add(red);
            suma += red.Ukupno;
            ukupnoLBL.Content = suma;
            kolicinaTB.Clear();

            
        }

        private void stampajBTN_Click(object sender, RoutedEventArgs e)
        {
            
                Racun r = new Racun();
                r.DatumIzdavanja = DateTime.Now;
                r.IDKonobara = konobar.ID;
                // The bill is submitted on its own first because its lines need its ID.
                db.Racuns.InsertOnSubmit(r);
                db.SubmitChanges();

                // The ID that SubmitChanges filled in, which no other till's bill can take.
                int id = r.ID;



                // If no lines were added, the bill is still saved, with no lines.
                foreach (StavkaRacuna p in listaStavki)
                {
                    p.IDRacuna = id;
                    db.StavkaRacunas.InsertOnSubmit(p);
                }
                db.SubmitChanges();

                kolicinaTB.Clear();
                listView1.Items.Clear();
                listaStavki.Clear();
                suma = 0;
                ukupnoLBL.Content = 0.0;

        }

        /// <summary>
        /// The discarded lines were never inserted, so only the screen and the list are reset.
        /// </summary>
        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            kolicinaTB.Clear();
            listView1.Items.Clear();
            listaStavki.Clear();
            ukupnoLBL.Content = "0.00";
            suma = 0;
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX Caffee \n Petar Markovic 00/00", "About");
        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            // The overview window shares this window's data context.
            PregledWindow l = new PregledWindow(db);
            l.Show();
        }
    }
}
