using System.Windows;

namespace DalsaRio
{
    public partial class Pregled : Window
    {
        /// <summary>
        /// This is the LINQ to SQL context field for this window.
        /// </summary>
        private DBCaffeeDataContext db;
    }
}
