/*
 * Builds a read-only summary of saved bills from the database when the window opens.
 */
using System.Linq;
using System.Windows;

namespace DalsaRio
{
    public partial class Pregled : Window
    {
        private DBCaffeeDataContext db;

        /// <summary>
        /// Every bill with its waiter, date and total, the whole turnover, and the waiter who sold most.
        /// </summary>
        public Pregled()
        {
            InitializeComponent();
            db = new DBCaffeeDataContext();
            // Casting to double? lets a bill with no lines sum to null in SQL instead of failing,
            // and ?? then shows it as 0.
            var racuni = (from r in db.Racuns
                          select new
                          {
                              Konobar = r.Konobar.Username,
                              r.DatumIzdavanja,
                              Ukupno = r.StavkaRacunas.Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                          }).ToList();
            LVpregledRacuna.ItemsSource = racuni;
            LBukupanPromet.Content = racuni.Sum(x => x.Ukupno);
            // Waiters are ranked by their summed bill totals; with no bills at all the label gets
            // null.
            LBnajRadnik.Content = racuni.GroupBy(x => x.Konobar).OrderByDescending(g => g.Sum(x => x.Ukupno)).Select(g => g.Key).FirstOrDefault();
        }
    }
}
