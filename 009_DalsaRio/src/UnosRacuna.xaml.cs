/*
 * Lets the waiter whose username the constructor receives build a bill on screen and save it.
 * Choosing a type refills the article list, Bdodaj adds a priced line to LVracun and to the
 * running Suma, and Bstampaj writes a new Racun and one StavkaRacuna per listed line through the
 * shared context, then clears the form through NovRacun. Until printing, the list items are the
 * only record of the lines, and printing reads name and quantity back out of their text.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DalsaRio
{
    public partial class UnosRacuna : Window
    {
        private DBCaffeeDataContext db;
        private double Suma = 0;
        private string konobar;
        private Racun r;
        private StavkaRacuna sr;

        public UnosRacuna(string konobar)
        {
            InitializeComponent();
            this.konobar = konobar;
            LBkonobar.Content = konobar;
            db = new DBCaffeeDataContext();
            CBtipArtikla.ItemsSource = from ta in db.TipArtiklas
                                       select ta.NazivTipa;
            // Selecting the first type fires the selection handler, which fills the article list.
            CBtipArtikla.SelectedIndex = 0;
        }

        private void ComboBox_tipArtikla_selectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CBnazivArtikla.ItemsSource = from ta in db.TipArtiklas
                                         join a in db.Artikals on ta.ID equals a.IDTipa
                                         where ta.NazivTipa == CBtipArtikla.SelectedValue
                                         select a.NazivArtikla;
            CBnazivArtikla.SelectedIndex = 0;
        }

        private void Bdodaj_Click(object sender, RoutedEventArgs e)
        {
            int kolicina;
            // Only a whole number is taken, as printing saves the quantity as one.
            if (!int.TryParse(TBkolicina.Text, out kolicina))
            {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }
            ListViewItem stavka = new ListViewItem();
            // Only the first price found for the chosen name is used; if none matches, price and
            // line total stay 0.
            var cene = from a in db.Artikals
                       where a.NazivArtikla == CBnazivArtikla.Text
                       select a.Cena;
            double ukupno = 0;
            double cena = 0;
            foreach (double c in cene)
            {
                cena = c;
                // For example, a price of 120 and a quantity of 2 give 240.
                ukupno = c * kolicina;
                break;
            }
            // Printing recovers name and quantity by splitting this item's text on commas and
            // equals signs, so Naziv must stay first and Kolicina second.
            stavka.Content = new { Naziv = CBnazivArtikla.Text, Kolicina = TBkolicina.Text, Cena = cena, Ukupno = ukupno };
            LVracun.Items.Add(stavka);
            Suma += ukupno;
            LBukupno.Content = Suma + " din.";
        }

        private void Bstampaj_Click(object sender, RoutedEventArgs e)
        {
            // If no waiter has this username, the bill is saved with waiter ID 0.
            var konobarIds = from k in db.Konobars
                             where k.Username == konobar
                             select k.ID;
            int idKonobara = 0;
            foreach (int id in konobarIds)
            {
                idKonobara = id;
                break;
            }
            r = new Racun();
            r.DatumIzdavanja = DateTime.Now;
            r.IDKonobara = idKonobara;
            db.Racuns.InsertOnSubmit(r);
            // The bill is submitted before any line is built, so its ID exists when each line's
            // IDRacuna is set below.
            db.SubmitChanges();

            foreach (object item in LVracun.Items)
            {
                Console.WriteLine(item.ToString());
                var artikalIds = from a in db.Artikals
                                 where a.NazivArtikla == item.ToString().Split(',')[0].Split('=')[1].Trim()
                                 select a.ID;
                int idArtikla = 0;
                foreach (int id in artikalIds)
                {
                    idArtikla = id;
                    break;
                }
                sr = new StavkaRacuna();
                sr.IDArtikla = idArtikla;
                sr.Kolicina = int.Parse(item.ToString().Split(',')[1].Split('=')[1].Trim());
                // SubmitChanges above filled in the new bill's ID.
                sr.IDRacuna = r.ID;
                db.StavkaRacunas.InsertOnSubmit(sr);
                // Each line is submitted on its own, so lines saved before a failing one stay
                // saved.
                db.SubmitChanges();
            }
            // Resets the form for the next bill once every line is saved.
            NovRacun(new object(), new RoutedEventArgs());
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("DalsaRio \n Petar Jovanovic 00/00");
        }

        private void NovRacun(object sender, RoutedEventArgs e)
        {
            TBkolicina.Clear();
            LVracun.Items.Clear();
            Suma = 0;
            LBukupno.Content = "0.0 din.";
        }

        private void PregledClick(object sender, RoutedEventArgs e)
        {
            Pregled pregled = new Pregled();
            // ShowDialog blocks this window until the summary closes; the summary queries when it
            // opens, so it includes bills just saved.
            pregled.ShowDialog();
        }
    }
}
