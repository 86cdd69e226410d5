/*
 * Holds one in-memory bill line (an article with its quantity and unit price) and the WPF
 * application class. The line total is computed once, as price times quantity.
 */
using System.Windows;

namespace kolokIII
{
    class InvoiceLine
    {
       public int id;
       public string NazivArtikla;
       public int Kolicina;
        public double Cena;
        public double CenaUkupno;
        public InvoiceLine(int id, string NazivArtikla,int Kolicina, double Cena)
        {
            this.id = id;
            this.NazivArtikla=NazivArtikla;
            this.Kolicina=Kolicina;
            this.Cena=Cena;
            // Not updated later, so changing Cena or Kolicina leaves it stale: 3 × 120.5 gives
            // 361.5.
            this.CenaUkupno = Cena * Kolicina;
        }

    }
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
