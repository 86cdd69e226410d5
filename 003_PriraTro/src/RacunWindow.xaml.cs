/*
 * Builds one bill for the waiter whose ID is passed in. The constructor shows that waiter's
 * username and fills the type list. Picking a type fills the article-name list, and picking a name
 * sets ArtikalID. Each add parses the quantity, puts a StavkaRacuna in the pending list and adds
 * quantity × price to the running total. Saving inserts a Racun with the current time, the waiter
 * and that total, then gives every pending line the bill's ID and inserts them. iznos and stavke
 * carry the open bill between these handlers until a save or "new bill" resets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    /// <summary>
    /// Interaction logic for RacunWindow.xaml
    /// </summary>
    public partial class RacunWindow : Window
    {
        PriratroDataContext idc;
        int KonobarID;
        int TipID;
        int ArtikalID;
        /// <summary>
        /// Running total of quantity × price for the lines added since the last save or reset;
        /// saving copies it into Zbir.
        /// </summary>
        double iznos = 0.0;
        /// <summary>
        /// Lines not yet saved; they get IDRacuna only once their bill has been inserted.
        /// </summary>
        List<StavkaRacuna> stavke;
        public RacunWindow(PriratroDataContext idc,int ID)
        {
            InitializeComponent();
            this.idc = idc;
            KonobarID = ID;
            stavke = new List<StavkaRacuna>();

            konobarlbl.Content = (from x in idc.Konobars where x.ID == KonobarID select x.Username).FirstOrDefault();

            Iznoslbl.Content = "0.0 din";
            tipcb.ItemsSource = (from x in idc.TipArtiklas select x.NazivTipa).Distinct();
            // Selecting the first type here fires tipcb_SelectionChanged, so the name list is
            // already filled when the window opens.
            tipcb.SelectedItem = (from x in idc.TipArtiklas select x.NazivTipa).Distinct().FirstOrDefault();
        }

        private void tipcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
            // Yields 0 when no type has the selected name, which leaves the name list empty.
            TipID = (from x in idc.TipArtiklas where x.NazivTipa==(string)tipcb.SelectedValue select x.ID).FirstOrDefault();
            nazivcb.ItemsSource = (from x in idc.Artikals where x.IDTipa==TipID select x.NazivArtikla).Distinct();
            nazivcb.SelectedItem = (from x in idc.Artikals where x.IDTipa == TipID select x.NazivArtikla).Distinct().FirstOrDefault();
        }

        private void nazivcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Read by Dodaj_Click; FirstOrDefault gives 0 when no article has the selected name.
            ArtikalID = (from x in idc.Artikals where x.NazivArtikla == (string)nazivcb.SelectedValue select x.ID).FirstOrDefault();
        }

        private void Dodaj_Click(object sender, RoutedEventArgs e)
        {
            if (kolicinatxt.Text != "")
            {
                try
                {
                    // Non-numeric text makes int.Parse throw, and the catch then adds nothing.
                    // Example: "3" for an article priced 120 adds 360 to iznos.
                    int kol = int.Parse(kolicinatxt.Text);
                    StavkaRacuna sr = new StavkaRacuna();
                    sr.Kolicina = kol;
                    sr.IDArtikla = ArtikalID;
                    stavke.Add(sr);
                    iznos +=  kol * (from x in idc.Artikals where x.ID == ArtikalID select x.Cena).FirstOrDefault();
                    // The row shown is the query's one result, with Kolicina from this line.
                    var q = from x in idc.Artikals where x.ID==sr.IDArtikla select new { Naziv=x.NazivArtikla,Kolicina=(sr.Kolicina),CenaK=x.Cena,CenaU=x.Cena*(sr.Kolicina)};

                    prikazlv.Items.Add(q.First());
                }
                catch (Exception)
                {
                    MessageBox.Show("Niste uneli broj za kolicinu!");
                    kolicinatxt.Text = "";
                }
            }
            // Runs even for empty or rejected input, so the label always shows the current total.
            Iznoslbl.Content = iznos + " din";
        }

        private void racunbtn_Click(object sender, RoutedEventArgs e)
        {
            kolicinatxt.Text = "";
            prikazlv.Items.Clear();

            Racun r = new Racun();
            r.DatumIzdavanja = DateTime.Now;
            r.IDKonobara=KonobarID;
            r.Zbir = iznos;
            iznos = 0.0;
            Iznoslbl.Content = iznos + " din";

            idc.Racuns.InsertOnSubmit(r);
            // The lines refer to r.ID, so the bill is submitted before they receive their
            // IDRacuna.
            idc.SubmitChanges();

            foreach(StavkaRacuna r1 in stavke)
            {
                // Setting the key directly is allowed because these lines were never given a Racun
                // entity; otherwise the setter would throw.
                r1.IDRacuna = r.ID;
            }
            idc.StavkaRacunas.InsertAllOnSubmit(stavke);
            idc.SubmitChanges();
            // A fresh list keeps the saved lines from being inserted again with the next bill.
            stavke = new List<StavkaRacuna>();
            
        }

        private void NoviRacun_Click(object sender, RoutedEventArgs e)
        {
            kolicinatxt.Text = "";
            prikazlv.Items.Clear();
            iznos = 0.0;
            Iznoslbl.Content = iznos + " din";
            // Drops the unsaved lines and total without touching the database.
            stavke = new List<StavkaRacuna>();

        }

        private void Izlaz_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OProgramu_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ELLERIX Caffee\nPetar Markovic 00/00");
        }

        private void Pregled_Click(object sender, RoutedEventArgs e)
        {
            // The overview window shares this data context, and ShowDialog blocks here until it
            // closes.
            Pregled p = new Pregled(idc);
            p.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            p.ShowDialog();
        }
    }
}
