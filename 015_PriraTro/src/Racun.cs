/*
 * Holds one bill line as four plain get/set properties: name, quantity, price per piece and total.
 */
namespace PriraTro
{
    public class racun
    {
        string _naziv;
        int _kolicina;
        double _cenapokomadu;
        /// <summary>
        /// The total is stored on its own and nothing here derives it from quantity and unit price,
        /// so whoever fills the object must set it.
        /// </summary>
        double _cenUkupno;

        public string naziv
        {
            get
            {
                return _naziv;
            }

            set
            {
                _naziv = value;
            }
        }

        public int kolicina
        {
            get
            {
                return _kolicina;
            }

            set
            {
                _kolicina = value;
            }
        }

        public double cenapokomadu
        {
            get
            {
                return _cenapokomadu;
            }

            set
            {
                _cenapokomadu = value;
            }
        }

        public double cenUkupno
        {
            get
            {
                return _cenUkupno;
            }

            set
            {
                _cenUkupno = value;
            }
        }
    }
}
