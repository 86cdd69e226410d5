/*
 * In-memory bill line with the article's ID, name, unit price, quantity and line total, shown in
 * Caffe's list and copied to StavkaRacuna on print.
 */
namespace PriraTro
{
    public class Stavka
    {
        public int artikalID { get; set; }
        public int kolicina { get; set; }
        public string NazivArtikla { get; set; }
        public double Cena { get; set; }
        public double suma { get; set; }

        public Stavka(int id, int k, string s, double cena, double suma)
        {
            this.artikalID = id;
            this.kolicina = k;
            this.NazivArtikla = s;
            this.Cena = cena;
            this.suma = suma;
        }
    }
}
