/*
 * Lets a waiter build a bill from article types and articles, keep a running total, and save the
 * bill with its lines through one shared KafeDataContext. The constructor shows Prozor modally and
 * keeps the Konobar it returns. If that Konobar is null, the type list stays empty and
 * button1_Click does nothing. btnDodaj_Click adds lines of an anonymous type to lvRacun, and
 * button1_Click reads each article's name and quantity back out of that line's ToString text.
 * Nov_Racun clears the list and the total without touching the database.
 */
namespace Kolovkijum
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// One context serves the whole window and is also passed to Prozor and Prozor2, so they
        /// all share its connection and change tracking.
        /// </summary>
        KafeDataContext kdc;
        Prozor p;
        Konobar k;
        /// <summary>
        /// Running sum of price times quantity for the lines added to lvRacun; Nov_Racun sets it
        /// back to zero.
        /// </summary>
        double suma;

        public MainWindow()
        {
            InitializeComponent();
            kdc = new KafeDataContext();
            p = new Prozor(kdc);
            // ShowDialog blocks until Prozor closes, so vratiKonobara is called only after the
            // dialog is done.
            p.ShowDialog();
            k = p.vratiKonobara();
            suma = 0;
            if(k!=null)
            {
                label5.Content = k.Username;
                cmbTip.ItemsSource = from t in kdc.TipArtiklas
                                     select t;
                // Selecting the first type gives popuniArtikle a TipArtikla to filter on.
                cmbTip.SelectedIndex = 0;
            }
            

        }

        private void popuniArtikle(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla t = cmbTip.SelectedItem as TipArtikla;
            
            // Matches the selected type by both ID and name, then joins the articles whose IDTipa
            // equals that ID; the query runs only when the combo box enumerates it.
            var art = from ti in kdc.TipArtiklas
                              where t.ID == ti.ID && t.NazivTipa == ti.NazivTipa
                              join a in kdc.Artikals on ti.ID equals a.IDTipa
                              select a;
            cmbNaziv.ItemsSource = art;
            // Selects the first article of the chosen type, if it has any.
            cmbNaziv.SelectedIndex = 0;
            
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            Artikal a = cmbNaziv.SelectedItem as Artikal;
            // Without an article, for a type that has none, nothing is added.
            if (a == null)
                return;
            short kol;
            // Empty or non-numeric text, or a value outside the Int16 range that the save reads
            // back, adds no line.
            if (!short.TryParse(txtKolicina.Text, out kol))
            {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }
            var art = from ar in kdc.Artikals
                      where a.NazivArtikla == ar.NazivArtikla
                      select new
                      {
                          Naziv=a.NazivArtikla,
                          Cena=ar.Cena,
                          Kolicina=kol,
                          Ukupno=ar.Cena*kol
                      };
            // Price times quantity; for example, a price of 120 and a quantity of 3 add 360 to
            // suma.
            var cen = (from ar in kdc.Artikals
                      where a.NazivArtikla == ar.NazivArtikla
                      select ar.Cena).FirstOrDefault()*kol;
               suma += cen;
            label7.Content = suma;
            // The anonymous object is displayed through its ToString text, which button1_Click
            // later parses back.
            lvRacun.Items.Add(art.FirstOrDefault());

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // With no waiter signed in there is no bill to issue.
            if (k == null)
                return;
            ItemCollection items = lvRacun.Items;
            // One Racun for the whole list, with a StavkaRacuna for every bill line, and one
            // SubmitChanges.
            Racun r = new Racun();
            // The waiter's ID is looked up again by matching on the username.
            r.IDKonobara = (from ko in kdc.Konobars
                            where ko.Username == k.Username
                             select ko.ID).FirstOrDefault();
            r.DatumIzdavanja = DateTime.Now;
            kdc.Racuns.InsertOnSubmit(r);
            foreach (var item in items)
            {
                StavkaRacuna sr = new StavkaRacuna();
                // Anonymous types print as "{ Naziv = Kafa mala, Cena = 120, Kolicina = 3, Ukupno
                // = 360 }". Cutting off the braces, splitting on commas, re-joining with spaces
                // and then splitting on single spaces gives the tokens "", "Naziv", "=", "Kafa",
                // "mala", "", "Cena", "=", "120", "", "Kolicina", "=", "3", and so on.
                var niz = item.ToString().Split('{')[1].Split('}')[0].Split(',');
                string s = "";
                foreach (var i in niz)
                {
                    s += i + " ";
                }
                niz = s.Split(' ');
                int cenaIndex = Array.IndexOf(niz, "Cena");
                // The name starts at index 3 and ends before the empty token just ahead of "Cena".
                // With "Cena" at index 6, it takes 6 - 4 = 2 words, "Kafa mala".
                string naziv = string.Join(" ", niz, 3, cenaIndex - 4);
                // The quantity is the token two places after "Kolicina", just past the "=" sign.
                string kol = niz[Array.IndexOf(niz, "Kolicina") + 2];
                sr.IDArtikla = (from a in kdc.Artikals
                                where naziv == a.NazivArtikla
                                select a.ID).FirstOrDefault();
                sr.Kolicina = Convert.ToInt16(kol);

                // Setting the association instead of an ID lets SubmitChanges fill in the new
                // bill's key once the bill is inserted.
                sr.Racun = r;
                kdc.StavkaRacunas.InsertOnSubmit(sr);

            }
            // All inserts go in this single call, and lvRacun and suma stay as they are until
            // Nov_Racun clears them.
            kdc.SubmitChanges();
        }

        private void Izlaz(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OProgramu(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX Caffee\n Petar Petrovic 00_00", "About");
        }

        private void Pregled(object sender, RoutedEventArgs e)
        {
            Prozor2 p = new Prozor2(kdc);
            p.ShowDialog();
        }

        private void Nov_Racun(object sender, RoutedEventArgs e)
        {
            lvRacun.Items.Clear();
            suma = 0;
            label7.Content = suma;
        }
    }
}
