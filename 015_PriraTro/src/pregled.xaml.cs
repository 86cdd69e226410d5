/*
 * Lists the bills of a chosen date with their Konobar and totals. For each Racun on that date it
 * sums Kolicina times Cena over the joined StavkaRacuna and Artikal rows, adds these into a day
 * sum, credits each bill to its Konobar by Username, and shows the day sum and the top Konobar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace PriraTro
{
    /// <summary>
    /// Interaction logic for pregled.xaml
    /// </summary>
    public partial class Pregled : Window
    {
        DataClassesDataContext cdc;

        public Pregled(DataClassesDataContext cdc)
        {
            InitializeComponent();
            this.cdc = cdc;
            MessageBox.Show("Kada se izabere datum prikazu se svi racuni tog datuma", "Napomena");

        }

        private void dpDatum_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

            // With no date selected, Convert.ToDateTime of the null value gives DateTime.MinValue.
            DateTime datum = Convert.ToDateTime(dpDatum.SelectedDate);

            // Matching is exact equality of the stored DatumIzdavanja with the picked date, whose
            // time part is midnight.
            var racuniQuery = from rac in cdc.Racuns
                              where rac.DatumIzdavanja == datum
                              select rac;
            
            lvRacuni.Items.Clear();

            var cenaPoRacunu = from sr in cdc.StavkaRacunas
                          join ar in cdc.Artikals on sr.IDArtikla equals ar.ID
                          select new { RacunID = sr.IDRacuna, Cena = sr.Kolicina * ar.Cena };

            var cene = new List<double>();
            // i indexes cene in the order racuniQuery is enumerated; it is reset and reused for
            // the second pass over the same query.
            int i = 0;
            foreach (var item in racuniQuery)
            {
                cene.Add(0);
                foreach (var item2 in cenaPoRacunu)
                {
                    if (item.ID == item2.RacunID)
                    {
                        cene[i] += item2.Cena;
                    }
                }
                i += 1;
            }

            double sum = 0;
            foreach (double c in cene)
            {
                sum += c;
            }

            i = 0;
            var konobari = from ko in cdc.Konobars
                           select ko;

            List<Konobar> konobars = new List<Konobar>();
            List<double> ukupnoPoKonobaru = new List<double>();
            foreach (Konobar item in konobari)
            {
                konobars.Add(item);
                ukupnoPoKonobaru.Add(0);
            }


            foreach (Racun item in racuniQuery)
            {
                var racunKonobara = from k in cdc.Konobars
                                       where item.IDKonobara == k.ID
                                       select new {
                                           Konobar = k.Username,
                                           DatumIzdavanja = item.DatumIzdavanja,
                                           Cena = cene[i]
                                       };

                // j walks konobars and ukupnoPoKonobaru, which were filled in the same order, so
                // one index names one Konobar and its total.
                int j = 0;
                foreach (Konobar item2 in konobars)
                {
                    if (racunKonobara.FirstOrDefault().Konobar == item2.Username)
                    {
                        ukupnoPoKonobaru[j] += racunKonobara.FirstOrDefault().Cena;
                    }
                    j += 1;
                }
                

                lvRacuni.Items.Add(racunKonobara.FirstOrDefault());
                i += 1;
            }
            cene.Clear();

            labelUkupnacena.Content = "" + sum + " din.";
            // The waiter with the largest total that day; none on a day without bills.
            labelRadnik.Content = sum > 0 ? konobars[ukupnoPoKonobaru.IndexOf(ukupnoPoKonobaru.Max())].Username : "";
        }
    }
}
