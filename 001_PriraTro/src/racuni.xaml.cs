using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PriraTro
{
    public partial class racuni : Window
    {
        LantaRia idb;
        Konobar konobar;
        /// <summary>
        /// Running bill total in dinars; it is reset only by noviracun.
        /// </summary>
        double cena;
       
        public racuni(LantaRia idb, Konobar konobar)
        {
            InitializeComponent();
            this.idb = idb;
            this.konobar = konobar;
            lbKonobar.Content = konobar.Username;
            cena = 0;
            // Shows "0 din" at start, and the same text format is used after each addition.
            lbCena.Content = cena + " din";
            
            popuniArtikle();
        }

        private void popuniArtikle()
        {
            var artikli = from a in idb.TipArtiklas select a;
            this.cbArtikal.ItemsSource = artikli;
            // Selecting the first category makes cbArtikal_SelectionChanged fill the article list
            // straight away; with no categories nothing is selected.
            var a1 = artikli.FirstOrDefault();
            if (a1 != null)
                cbArtikal.SelectedItem = a1;
        }

        private void cbNaziv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void cbArtikal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null when the list is rebound or empty, and then there is no type
            // to list articles for.
            TipArtikla artikl = (TipArtikla)cbArtikal.SelectedItem;
            if (artikl == null)
                return;
            var arti = from a in idb.Artikals
                       where a.IDTipa == artikl.ID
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
            string st = tbKolicina.Text;
            int kol;
            // Text that is not a whole number is ignored without any message; a negative number
            // parses and lowers the total.
            if (!Int32.TryParse(st, out kol))
                return;
           
            Artikal artikl = (Artikal)cbNaziv.SelectedItem;
            if (artikl == null)
                return;

            var artikli1 = from a in idb.Artikals
                          where a.ID == artikl.ID
                          select new { Naziv1 = a.NazivArtikla, Kol1 = kol, Cena1 = a.Cena,Cena2= kol*a.Cena};

          
            var ali = from a in idb.Artikals
                      where a.ID == artikl.ID
                      select a;
            Artikal at = ali.FirstOrDefault();
            // The total only ever grows by unit price times quantity; rows are never removed, so
            // it can only be cleared through a new bill.
            cena = cena + at.Cena * kol;
            if (lvPrikaz.ItemsSource==null)
                lvPrikaz.ItemsSource = artikli1;
            else
            {
                // Copies the rows shown so far into a list and appends the new query's result, so
                // earlier rows stay on screen.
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
            Pregled p = new Pregled(idb);
            p.ShowDialog();

        }

        private void noviracun(object sender, RoutedEventArgs e)
        {

            tbKolicina.Clear();
            cena = 0;
            lbCena.Content = cena + " din";
            // Clearing ItemsSource makes the next addition bind a fresh list instead of appending
            // to the old one.
            lvPrikaz.ItemsSource = null;
            popuniArtikle();
        }
    }
}
