/*
 * Lists bill lines with the waiter's username, the article name, the type name, the quantity and
 * the bill date. The caller's data context is passed in, and the list is filled once, in the
 * constructor.
 */
using System.Linq;
using System.Windows;

namespace DalsaRio
{
    /// <summary>
    /// Interaction logic for PregledWindow.xaml
    /// </summary>
    public partial class PregledWindow : Window
    {
        LantaRia db;

        public PregledWindow(LantaRia db)
        {
            InitializeComponent();
            this.db = db;
            popuni();
        }

        private void popuni()
        {
            // ToList loads all lines first, so the joins run in memory, and any line without a
            // matching article, bill, waiter or type is left out.
            var que = from x in db.StavkaRacunas.ToList()
                      join y in db.Artikals on x.IDArtikla equals y.ID
                      join z in db.Racuns on x.IDRacuna equals z.ID
                      join q in db.Konobars on z.IDKonobara equals q.ID
                      join w in db.TipArtiklas on y.IDTipa equals w.ID
                      select new
                      {
                         Prodavac=q.Username,
                         Artikal=y.NazivArtikla,
                         Kategorija=w.NazivTipa,
                         Kolicina=x.Kolicina,
                         Datum=z.DatumIzdavanja

                      };

            prodajaListView.ItemsSource = que;
        }
    }
}
