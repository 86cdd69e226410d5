/*
 * Builds one bill at a time for the waiter whose id the window receives. The user picks an article
 * type, then an article, and enters a quantity; each added line is priced, shown in the list view,
 * and recorded in two parallel arrays. Printing inserts a Racun for the waiter and submits it,
 * then reads its ID. It then inserts one StavkaRacuna per filled array slot, submits again, and
 * resets the form. refresh must run before lines are added, because it creates the Racun and
 * clears the arrays and total.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BradaLix
{
    /// <summary>
    /// Interaction logic for NoviProzor.xaml
    /// </summary>
    public partial class NoviProzor : Window
    {
        DataClasses1DataContext kdc;
        decimal Ukupno = 0;

        int id;
        int idTipa;
        int idracun;

        /// <summary>
        /// Parallel arrays: slot i holds an article ID and its quantity. A zero ID marks a free
        /// slot, which both the add loop and the print loop rely on.
        /// </summary>
        int[] idartikla = new int[50];
        int[] kolicine = new int[50];

        Racun r;

        public NoviProzor()
        {
            InitializeComponent();

        }

        public NoviProzor(DataClasses1DataContext kdc, int id)
            : this()
        {
            this.kdc = kdc;
            this.id = id;

            refresh();

            // Shows the waiter's username for the given id, or null when no waiter matches.
            imel.Content = kdc.Konobars.Where(x => x.ID == id).Select(x => x.Username).FirstOrDefault();

            tipcb.ItemsSource = kdc.TipArtiklas.Select(x => x.NazivTipa).Distinct();
            tipcb.SelectedItem = kdc.TipArtiklas.Select(x => x.NazivTipa).Distinct().FirstOrDefault();
        }

        private void tipcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Maps the chosen type name to its ID; FirstOrDefault yields 0 when nothing matches,
            // which leaves the article list empty.
            idTipa = kdc.TipArtiklas.Where(x => x.NazivTipa == tipcb.SelectedValue).Select(x => x.ID).FirstOrDefault();

            nazivcb.ItemsSource = kdc.Artikals.Where(x => x.IDTipa == idTipa).Select(x => x.NazivArtikla);
            nazivcb.SelectedItem = kdc.Artikals.Where(x => x.IDTipa == idTipa).Select(x => x.NazivArtikla).FirstOrDefault();


        }

        private void dodajbt_Click(object sender, RoutedEventArgs e)
        {
            int kolicina;
            int idart;
            decimal cena,ukcena;



            if (kolicinatb.Text == "" || !int.TryParse(kolicinatb.Text, out kolicina))
            {
                MessageBox.Show("Unesi kolicinu");
            }
            else
            {
                var tip = tipcb.SelectedItem;
                var naziv = nazivcb.SelectedValue;

                int idtipp = kdc.TipArtiklas.Where(x => x.NazivTipa == tip).Select(x => x.ID).FirstOrDefault();

                // The article is matched by both name and type, so equal names under different
                // types stay distinct.
                idart = kdc.Artikals.Where(x => x.NazivArtikla == naziv).Where(x=>x.IDTipa==idtipp).Select(x=>x.ID).FirstOrDefault();

                // Cena is stored as a double and cast to decimal for the totals; for example, a
                // price of 2.5 with quantity 3 gives ukcena 7.5, which is added to Ukupno.
                cena =(decimal) kdc.Artikals.Where(x => x.NazivArtikla == naziv).Where(x=>x.IDTipa==idtipp).Select(x => x.Cena).FirstOrDefault();

                ukcena = cena * kolicina;
                Ukupno += ukcena;
                int pr = 0;
                // Scans for the first free slot (ID 0) to hold this line.
                while (pr < idartikla.Count())
                {
                    if (idartikla[pr] == 0)
                    {
                        break;

                    }
                    pr++;


                }
                idartikla[pr] = idart;
                kolicine[pr] = kolicina;


                    lv.Items.Add(new { naziv, kolicina, cena, ukcena });

                ukupnol.Content = Ukupno;
          }

       }

        public void refresh()
        {
            r = new Racun();

            lv.Items.Clear();
            // Zeroing the IDs marks every slot free again for the next bill.
            Array.Clear(idartikla, 0, idartikla.Length);
            Array.Clear(kolicine, 0, kolicine.Length);
            Ukupno = 0;
            ukupnol.Content = 0.0;
            kolicinatb.Text = "0.0";
        }

        private void stampajbt_Click(object sender, RoutedEventArgs e)
        {
            r.IDKonobara = id;
            r.DatumIzdavanja = DateTime.Now;

            // The bill is submitted on its own first, so its ID can be read and written into each
            // line's IDRacuna.
            kdc.Racuns.InsertOnSubmit(r);
            kdc.SubmitChanges();

            idracun = r.ID;

            for (int i = 0; i < idartikla.Count(); i++)
            {
                // Free slots are skipped, so only lines actually added become bill items.
                if (idartikla[i] == 0)
                {
                    continue;
                }

                StavkaRacuna sr = new StavkaRacuna();

                sr.IDArtikla = idartikla[i];

                sr.Kolicina = kolicine[i];

                sr.IDRacuna = idracun;

                kdc.StavkaRacunas.InsertOnSubmit(sr);

            }

            // A second submit writes all bill lines together.
            kdc.SubmitChanges();

            MessageBox.Show("Racun je istampan");

                // Starts a fresh Racun so the next print does not reuse the submitted one.
                refresh();
        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("PriraTro - Ana Petrovic 00/00");
        }

        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            refresh();
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            Pregled p = new Pregled(kdc);
            p.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            p.Show();
        }
    }
}
