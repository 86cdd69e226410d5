/*
 * Billing window for a waiter. It loads article types from the shared data context, lists the
 * articles of the chosen type, and turns each added article and quantity into a line in a fixed
 * 50-slot in-memory bill while raising the running total. Printing saves the filled slots as one
 * bill with its items for this waiter, then clears the slots, total and list. Starting a new bill
 * only clears them. The slot array, the total and the list view are shared state that every
 * handler keeps in step.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace kolokIII
{
    /// <summary>
    /// Interaction logic for glavni.xaml
    /// </summary>
    public partial class MainWindow2 : Window
    {
        /// <summary>
        /// Waiter ID written onto each bill the print handler saves.
        /// </summary>
        int id_konob;
        private string konobar;
        private DalsaRioDataContext baza;
        double cena;
        /// <summary>
        /// Lines fill from index 0 onward, so the first null slot is the next free place.
        /// </summary>
        InvoiceLine [] rac;
        public MainWindow2(string k, DalsaRioDataContext baza , int id)
        {
            InitializeComponent();
            this.baza = baza;
            konobar = k;
            cena = 0;
            id_konob = id;
            LABELkonobar.Content = k;
            rac = new InvoiceLine[50]; 
            // Must run after InitializeComponent, which creates the type combo box.
            popunitipove();
        }
        private void popunitipove()
        {
            var q = from t in baza.TipArtiklas select t;
            CBtipartikla.ItemsSource = q;
            CBtipartikla.SelectedIndex = 0;
          
        }

        private void CBtipartikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla ta = CBtipartikla.SelectedItem as TipArtikla;
            // A deferred query that reaches the database when the combo box enumerates it.
            var artikl = from a in baza.Artikals
                         where (a.IDTipa==ta.ID)
                         select a;
            ArticleComboBox.ItemsSource = artikl;
            ArticleComboBox.SelectedIndex = 0;
        }

        private void BTNDodaj_Click(object sender, RoutedEventArgs e)
        {
            if (TBKolicina.Text != "")
            {
                Artikal a = ArticleComboBox.SelectedItem as Artikal;
                // Without an article, for a type that has none, nothing is added.
                if (a == null)
                    return;
                int kolicina;
                // Input that is not an integer adds nothing; an empty box is skipped above.
                if (!int.TryParse(TBKolicina.Text, out kolicina))
                {
                    MessageBox.Show("Niste uneli broj za kolicinu!");
                    return;
                }
                // Re-reads the article by ID. Since ID is the primary key, this yields at most one
                // row.
                var na = baza.Artikals.Where(art => art.ID == a.ID).Select(art => new { id = art.ID, NazivArtikla = art.NazivArtikla, Kolicina = kolicina, Cena = art.Cena, CenaUkupno = kolicina * art.Cena });

                foreach (var nas in na)
                {
                    // Stores the line in the first empty slot and stops.
                    for (int i = 0; i < rac.Length; i++)
                    {

                        if (rac[i] == null)
                        {
                            rac[i] = new InvoiceLine(nas.id,nas.NazivArtikla, kolicina, nas.Cena);
                            break;
                        }
                    }
                    
                }
                // Shows every line of the bill, one text row each.
                MainListView.ItemsSource = rac.Where(l => l != null).Select(l => new { l.id, l.NazivArtikla, l.Kolicina, l.Cena, l.CenaUkupno }).ToList();

                // Enumerating the query again runs it again. With quantity 2 and price 150, the
                // total rises by 300.
                foreach (var nas in na)
                {
                    cena += kolicina * (nas.Cena);
                }

                LABELcena.Content = cena;
            }
        }

        private void BTNStampaj_Click(object sender, RoutedEventArgs e)
        {
            // The bill with today's date and the waiter, and each in-memory line as its item.
            Racun racun = new Racun();
            racun.DatumIzdavanja = DateTime.Today;
            racun.IDKonobara = id_konob;
            // Each filled slot becomes one item that carries only the article ID and the quantity,
            // with no price.
            foreach (InvoiceLine l in rac.Where(x => x != null))
                racun.StavkaRacunas.Add(new StavkaRacuna { IDArtikla = l.id, Kolicina = l.Kolicina });
            baza.Racuns.InsertOnSubmit(racun);
            baza.SubmitChanges();
            // Empties all 50 slots so the next bill starts again at index 0.
            for (int i = 0; i < rac.Length; i++)
            {

                if (rac != null)
                {
                    rac[i] = null;
                }
            }
            cena = 0;
            LABELcena.Content = cena;
            MainListView.ItemsSource = null;          

        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            
            MessageBox.Show("Petar Nikolic 00-0000","x");
           
            
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            // Throws away the unsaved bill without writing anything to the database.
            cena = 0;
            LABELcena.Content = cena;
            MainListView.ItemsSource = null;
            for (int i = 0; i < rac.Length; i++)
            {

                if (rac != null)
                {
                    rac[i] = null;
                }
            }
        }
    }
}
