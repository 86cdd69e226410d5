/*
 * Builds a bill for the waiter passed in. Choosing a category fills the article box. "Dodaj" adds
 * the chosen article and quantity as a row in lvPrikaz and adds it to the running total cena. The
 * menu can open the bill overview on the same data context, or reset everything for a new bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    public partial class racuni : Window
    {
        LantaRia idb;
        Konobar konobar;
        /// <summary>
        /// Running total of all rows added since the window opened or the last new bill, shown with
        /// " din".
        /// </summary>
        double cena;
       
        public racuni(LantaRia idb, Konobar konobar)
        {
            InitializeComponent();
            this.idb = idb;
            this.konobar = konobar;
            lbKonobar.Content = konobar.Username;
            cena = 0;
            lbCena.Content = cena + " din";
            
            popuniTipove();
        }

        private void popuniTipove()
        {
            // Bound as a deferred query; FirstOrDefault below runs its own query against the
            // database.
            var tipovi = from t in idb.TipArtiklas select t;
            this.cbTipArtikla.ItemsSource = tipovi;
            // Selecting the first category makes cbTipArtikla_SelectionChanged fill the article list
            // straight away; with no categories nothing is selected.
            var t1 = tipovi.FirstOrDefault();
            if (t1 != null)
                cbTipArtikla.SelectedItem = t1;
        }

        private void cbNaziv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when the list is rebound or empty, and then there is no type
            // to list articles for.
            TipArtikla tip = (TipArtikla)cbTipArtikla.SelectedItem;
            if (tip == null)
                return;
            var arti = from a in idb.Artikals
                       where a.IDTipa == tip.ID
                       select a;

            Artikal a1 = arti.FirstOrDefault();

            cbNaziv.ItemsSource = arti;

            if (a1 != null)
            {
                cbNaziv.SelectedItem = a1;
            }
        }

        private void btDodaj_Click(object sender, RoutedEventArgs e)
        {
            int kol;
            // Text that is not an integer is ignored without a message; zero and negative
            // quantities are accepted.
            if (!Int32.TryParse(tbKolicina.Text, out kol))
                return;
           
            Artikal artikl = (Artikal)cbNaziv.SelectedItem;
            if (artikl == null)
                return;

            // Yields a display row per article with this ID; Cena2 is the line total, so quantity
            // 3 at price 120 gives 360.
            var artikli1 = from a in idb.Artikals
                          where a.ID == artikl.ID
                          select new { Naziv1 = a.NazivArtikla, Kol1 = kol, Cena1 = a.Cena,Cena2= kol*a.Cena};

            cena = cena + artikl.Cena * kol;
            if (lvPrikaz.ItemsSource==null)
                lvPrikaz.ItemsSource = artikli1;
            else
            {
                // The bound sequence cannot be appended to, so its rows are copied into a new list
                // with the new row added. On the first add, the query itself is bound.
                List<object> l2 = lvPrikaz.ItemsSource.Cast<object>().ToList();
                l2.AddRange(artikli1);
                lvPrikaz.ItemsSource = l2;
            }

            lbCena.Content = cena + " din";




        }

        private void exit(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btStampaj_Click(object sender, RoutedEventArgs e)
        {

        }

        private void about(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("GarvoZa \n Ime Prezime BrInd");
        }

        private void pregled(object sender, RoutedEventArgs e)
        {
            // The overview gets the same context and blocks this window until closed.
            Pregled p = new Pregled(idb);
            p.ShowDialog();

        }

        private void noviracun(object sender, RoutedEventArgs e)
        {

            tbKolicina.Clear();
            cena = 0;
            lbCena.Content = cena + " din";
            // Clears the rows so the next add binds a fresh query, then rebinds the categories,
            // which reselects the first one.
            lvPrikaz.ItemsSource = null;
            popuniTipove();
        }
    }
}
