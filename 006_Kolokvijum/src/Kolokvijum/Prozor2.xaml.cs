using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for Prozor2.xaml
    /// </summary>
    public partial class Prozor2 : Window
    {
        DataClasses1DataContext dc=null;
        Konobar konobar=null;
        double trenutnaCenaRacuna;
        /// <summary>
        /// The lines of the open bill, one for each row of listRacun and in the same order.
        /// </summary>
        List<StavkaRacuna> stavke = new List<StavkaRacuna>();

        public Prozor2(DataClasses1DataContext dc, Konobar konobar)
        {
            InitializeComponent();  
            this.dc=dc;
            this.konobar=konobar;
            trenutnaCenaRacuna=0;
            lblUkupno.Content=trenutnaCenaRacuna;
            lblKonobar.Content = konobar.Username;
            PopuniTipArtikla();
        }
        private void PopuniTipArtikla()
        {
            // The query is deferred, so binding it and calling FirstOrDefault each send their own
            // query to the database.
            var tipArtikla = from ta in dc.TipArtiklas select ta;
            
            cmbTipArtikla.ItemsSource = tipArtikla;
            // Setting the first type as selected raises cmbTipArtikla_SelectionChanged, which
            // fills the item combo before the window first shows.
            var prviTip = tipArtikla.FirstOrDefault();
            if (prviTip != null)
            {
                cmbTipArtikla.SelectedItem = prviTip;
            }
        }
        private void cmbTipArtikla_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipArtikla ta = cmbTipArtikla.SelectedItem as TipArtikla;
            var nazivArtikla = from na in dc.Artikals where na.IDTipa == ta.ID select na;
            cmbNazivArtikla.ItemsSource = nazivArtikla;
            var prviNaziv = nazivArtikla.FirstOrDefault();
            if (prviNaziv != null)
            {
                cmbNazivArtikla.SelectedItem = prviNaziv;
            }
        }
        private void btnDodajStavku_Click(object sender, RoutedEventArgs e)
        {
            // An empty box, or text that is not a whole number, is turned away.
            if (txtKolicina.Text == "")
            {
                MessageBox.Show("Nije uneta kolicina");
                return;
            }
            Artikal a = cmbNazivArtikla.SelectedItem as Artikal;
            // Without an article, for a type that has none, nothing is added.
            if (a == null)
                return;
            int kolicina;
            if (!int.TryParse(txtKolicina.Text, out kolicina))
            {
                MessageBox.Show("Nije uneta kolicina");
                return;
            }
            // The line price is quantity times unit price, for example 3 × 120 = 360.
            double cenUkupno = kolicina * a.Cena;
			
			DodajUListu(kolicina, cenUkupno, a.ID);
        }

		private void DodajUListu(int kolicina, double cenaUkupno, int id)
		{
			var red = from art in dc.Artikals
						  where art.ID==id
						  select new {
							  Naziv=art.NazivArtikla,
							  Kolicina=kolicina,
							  Cena=art.Cena,
							  UkCena=cenaUkupno
						  };
			// Each entry added is the query's one row, read once.
			listRacun.Items.Add(red.First());
			stavke.Add(new StavkaRacuna { IDArtikla = id, Kolicina = kolicina });
            // This keeps a running bill total, for example 360 + 150 gives 510.
            trenutnaCenaRacuna += cenaUkupno;
            lblUkupno.Content = trenutnaCenaRacuna;
        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX caffe \nPera Peric 00/00");
        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            //izbrisi cantity table i ciscenje racuna listview
            txtKolicina.Clear();
            listRacun.Items.Clear();
            stavke.Clear();
            trenutnaCenaRacuna=0;
            lblUkupno.Content=trenutnaCenaRacuna;
        }

        private void Statistika_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks this window until the statistics window closes.
            Prozor3 p3 = new Prozor3();
            p3.ShowDialog();
        }

        private void btnStampajRacun_Click(object sender, RoutedEventArgs e)
        {
            // Ubaci reads stavke, so it has to run before the bill is cleared.
            Ubaci();
            listRacun.Items.Clear();
            stavke.Clear();
            txtKolicina.Clear();
            trenutnaCenaRacuna = 0;
            lblUkupno.Content = trenutnaCenaRacuna;
        }
        private void Ubaci()
        {
            // One Racun for the whole list, with the StavkaRacuna of every list line, and one
            // SubmitChanges.
            Racun rac = new Racun();
            rac.DatumIzdavanja = DateTime.Now;
            rac.IDKonobara = konobar.ID;
            dc.Racuns.InsertOnSubmit(rac);
            foreach (StavkaRacuna stavka in stavke)
            {
                stavka.Racun = rac;
                dc.StavkaRacunas.InsertOnSubmit(stavka);
            }
            dc.SubmitChanges();
        }
    }
}
