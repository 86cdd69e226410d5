/*
 * Lists every saved bill with its waiter, issue time and total, and shows the turnover for the
 * date picked in the calendar by summing price times quantity over that date's bill items.
 */
namespace SelbeRen
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class Pregled : Window
    {
        private CaffeDataContext baza;

        public Pregled(CaffeDataContext baza)
        {
            InitializeComponent();
            this.baza = baza;
            puniListu();
        }

        /// <summary>
        /// Every bill with its waiter, date and total.
        /// </summary>
        private void puniListu()
        {
            lvPregled.ItemsSource = from r in baza.Racuns
                                    select new
                                    {
                                        Konobar = r.Konobar.Username,
                                        r.DatumIzdavanja,
                                        Ukupno = r.StavkaRacunas.Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                                    };
        }

        private void datum_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Joins bills to their items and items to articles, so each result row is one item's
            // price times quantity.
            var suma = from r in baza.Racuns
                       join sr in baza.StavkaRacunas on r.ID equals sr.IDRacuna
                       where r.DatumIzdavanja == datum.SelectedDate
                       join a in baza.Artikals on sr.IDArtikla equals a.ID
                       select new
                       {
                           suma = a.Cena * sr.Kolicina
                       };
            double ukupno = 0;

            foreach (var item in suma)
            {
                ukupno += item.suma;
            }

            // A zero total, including a date with no bills, shows the fixed message instead of a
            // number.
            if (ukupno == 0)
                lbPromet.Content = "Nema prometa";
            else
                lbPromet.Content = ukupno;
        }
    }
}
