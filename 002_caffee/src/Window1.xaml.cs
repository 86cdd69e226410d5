using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace caffee
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Running total of the bill in dinars, accumulated by btnDodajStavku_Click.
        /// </summary>
        double ukupno=0;
        CaffeeDataContext cdc;
        //racun koji se kuca, sa stavkama dodatim preko Dodaj stavku
        Racun racun = new Racun();

        public Window1(string konobar)
        {            
            InitializeComponent();
            cdc = new CaffeeDataContext();
            lblKonobar.Content = konobar;

            // The type combo must be filled first, because PopuniNazivArtikla filters on its
            // selected item.
            PopuniTipArtikla();
            PopuniNazivArtikla();
            
            
        }
         private void PopuniTipArtikla()
        {
            //da popunis combo Tip artikla
            var TipArtikla = from a in cdc.TipArtiklas select a;
            cmbTA.ItemsSource=TipArtikla;
            // da postavim u comboboxu prvi red kao izbabrani ako zelim
            cmbTA.SelectedItem = TipArtikla.FirstOrDefault(); 
        }

        private void PopuniNazivArtikla() {

            // The query is deferred; it runs once for the ItemsSource and again for
            // FirstOrDefault.
            var Artikli = from a in cdc.Artikals
                          where a.IDTipa == (cmbTA.SelectedItem as TipArtikla).ID
                          select a;
            cmbNA.ItemsSource = Artikli;
            cmbNA.SelectedItem = Artikli.FirstOrDefault();
        
        }

        private void cmbTA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //kada se promeni item selection menjaj naziv artikla
            PopuniNazivArtikla();
        }

        private void btnStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            //stampaj racun 
            racun.DatumIzdavanja = DateTime.Today;
            string username = lblKonobar.Content as string;
            racun.Konobar = cdc.Konobars.First(k => k.Username == username);
            cdc.Racuns.InsertOnSubmit(racun);
            cdc.SubmitChanges();
            NoviRacun(sender, e);
        }

        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            //to je dugme dodaj stavku kada se klikne dodaje stavku u racun


            Artikal n = cmbNA.SelectedItem as Artikal;

            // Without an article, for a type that has none, nothing is added.
            if (txtK.Text != "" && n != null)
            {
                int Kolicina;
                // Text that is not an integer adds nothing and shows no message.
                if (!int.TryParse(txtK.Text, out Kolicina))
                {
                    return;
                }


                var artikli = from a in cdc.Artikals
                              where a.NazivArtikla == n.NazivArtikla
                              select new
                              {
                                  a
                              };

                var Stavke = from x in artikli
                             select new
                             {
                                 ldnaziv = x.a.NazivArtikla,
                                 ldk = Kolicina,
                                 cena = x.a.Cena,
                                 ukupnacena = x.a.Cena * Kolicina

                             };

                // Only the first matching row is counted. For example, Cena 120 with Kolicina 3
                // adds 360 to ukupno.
                foreach (var y in Stavke)
                {
                    ukupno += y.ukupnacena;
                    break;
                }
                racun.StavkaRacunas.Add(new StavkaRacuna { IDArtikla = n.ID, Kolicina = Kolicina });


                lstStavki.Items.Add(Stavke.First());

                lblUkupno.Content = ukupno + " din";
                


            }
        }

        private void ClickAbout(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Caffe Petar Petrovic 00/00", "About");

        }

        private void NoviRacun(object sender, RoutedEventArgs e)
        {
            //da sve sto je u textboxovima i komboima pocisti kad klikes novi racun
            txtK.Text = "";
            lblUkupno.Content = null;
            lstStavki.Items.Clear();
            ukupno = 0;
            racun = new Racun();
        }

        private void Izlaz(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Pregled(object sender, RoutedEventArgs e)
        {
            // Each click opens a new, non-modal waiter list window.
            Konobari s = new Konobari();
            s.Show();
        }

    }
}
