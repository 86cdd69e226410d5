namespace Kolokvijum
{
    /// <summary>
    /// One row of Caffe's bill list: the article's name, its price, the quantity and the line total.
    /// </summary>
    public class ListStruct<TNaziv, TCena, TKolicina, TUkupno>
    {
        public TNaziv Naziv { get; private set; }
        public TCena Cena { get; private set; }
        public TKolicina Kolicina { get; private set; }
        public TUkupno Ukupno { get; private set; }

        public ListStruct(TNaziv naziv, TCena cena, TKolicina kolicina, TUkupno ukupno)
        {
            Naziv = naziv;
            Cena = cena;
            Kolicina = kolicina;
            Ukupno = ukupno;
        }

        public override string ToString()
        {
            return Naziv + "  " + Cena + " x " + Kolicina + " = " + Ukupno;
        }
    }
}
