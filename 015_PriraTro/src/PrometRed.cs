namespace PriraTro
{
    /// <summary>
    /// One row of Promet's list: the waiters, the day as typed and the sales.
    /// </summary>
    public class PrometRed<TKonobari, TDan, TProdaja>
    {
        public TKonobari Konobari { get; private set; }
        public TDan Dan { get; private set; }
        public TProdaja Prodaja { get; private set; }

        public PrometRed(TKonobari konobari, TDan dan, TProdaja prodaja)
        {
            Konobari = konobari;
            Dan = dan;
            Prodaja = prodaja;
        }
    }
}
