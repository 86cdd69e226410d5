/*
 * A WPF window that reads bills, bill items, articles and waiters through a shared LINQ to SQL
 * context. It lists each bill with its waiter's username, issue date and total, and shows the
 * username of the waiter whose bills add up highest. Picking a date shows the combined total of
 * that date's bills. A bill's total is the sum of quantity times article price over its items.
 */
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZenteVan
{
    /// <summary>
    /// Interaction logic for Prozor2.xaml
    /// </summary>
    public partial class Prozor2 : Window
    {
        private KafeDataContext kdc;
        public Prozor2(KafeDataContext kdc)
        {
            InitializeComponent();
            // The context has to be stored before the two fill calls below, since both of them
            // query through it.
            this.kdc = kdc;
            PopuniPromet();
            PostaviRadnika();
        }

        private void PopuniPromet()
        {
            //dohvatamo sve konobare, njihovu cenu i datum presecka
            var svi = from r in kdc.Racuns select r;
            foreach (var r in svi)
            {
                // The total starts again for each bill, so each row holds only its own bill; for
                // example, items 2×150 and 1×80 give 380.
                double cena = 0;

                var stavke = from sr in kdc.StavkaRacunas join a in kdc.Artikals on sr.IDArtikla equals a.ID
                             where sr.IDRacuna == r.ID
                             select new { sr, a };

                var s = from h in stavke select new { kol = h.sr.Kolicina, cn = h.a.Cena };

                foreach (var h in s) cena += h.kol * h.cn;

                var konobari = from k in kdc.Konobars where k.ID == r.IDKonobara select new { Konob = k.Username, Datum = r.DatumIzdavanja, Cena = cena };

                // A bill whose waiter ID matches no waiter adds no row.
                foreach (var k in konobari) lwKonobari.Items.Add(k);
            }
        }

        /// <summary>
        /// Shows the waiter who sold most.
        /// </summary>
        private void PostaviRadnika()
        {
            // The cast to double? lets Sum give null rather than fail for a waiter with no items.
            // FirstOrDefault leaves the label empty when there are no waiters.
            txtRadnik.Content = (from k in kdc.Konobars
                                 orderby k.Racuns.SelectMany(r => r.StavkaRacunas).Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) descending
                                 select k.Username).FirstOrDefault();
        }

        //svi konobari inputovani za taj datum i njihova cena
        private void dpDatum_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the picker leaves the last total on screen.
            if (!dpDatum.SelectedDate.HasValue) return;

            var svi = from r in kdc.Racuns where r.DatumIzdavanja == dpDatum.SelectedDate.Value select r;
            // The total is declared outside the loop, so it adds up across every bill of the date
            // and shows 0 when that date has none.
            double cena = 0;

            foreach (var r in svi)
            {
                var stavke = from sr in kdc.StavkaRacunas
                             join a in kdc.Artikals
                             on sr.IDArtikla equals a.ID
                             where sr.IDRacuna == r.ID
                             select new { sr, a };
                
                var s = from h in stavke select new { kol = h.sr.Kolicina, cn = h.a.Cena };

                foreach (var h in s) cena += h.kol * h.cn;
            }
            txtPromet.Content = cena;
        }

    }
}
