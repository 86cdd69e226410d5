/*
 * Opens the window with a data context on the default connection, then pocni turns the
 * day/month/year text into a DateTime and adds one list-view row holding the waiter-ID query over
 * receipts, the typed text and a price query over items joined to receipt lines.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace PriraTro
{
    /// <summary>
    /// Interaction logic for Promet.xaml
    /// </summary>
    public partial class Promet : Window
    {
        DataClassesDataContext data;
       
        
        public Promet()
        {
            InitializeComponent();
            data = new DataClassesDataContext();
            pocni();
        }

        private void pocni()
        {
            if (textBoxdan.Text == "")
            {
                textBoxdan.Text = "13/1/2015";
            }
            string date = textBoxdan.Text;

            // With fewer than two slashes part[2] throws, and a part that fails to parse leaves
            // its value at 0.
            string[] part = date.Split('/');

            double vrednostDan;
            int vrednostMesec;
            int vrednostGodina;

            double.TryParse(part[0], out vrednostDan);
            int.TryParse(part[1], out vrednostMesec);
            int.TryParse(part[2], out vrednostGodina);

            // From 1/1/0001, the year, month and day are added on, each less its first value.
            DateTime dan = new DateTime();
            // For 13/1/2015, year 1 plus 2014 years gives 1/1/2015, no months are added, and 12
            // days give 13/1/2015.
            dan = dan.AddYears(vrednostGodina - 1);
            dan = dan.AddMonths(vrednostMesec - 1);
            dan = dan.AddDays(vrednostDan - 1);


            var upit = from s in this.data.Racuns
                       where s.DatumIzdavanja == dan
                       select s.DatumIzdavanja;

             var konobar = from k in this.data.Racuns
                          select k.IDKonobara;

            var prodaja = from b in this.data.Artikals
                          join r in this.data.StavkaRacunas on b.ID equals r.IDArtikla
                          select (b.Cena);

            // The queries go into the row unexecuted, since LINQ to SQL runs them only when
            // enumerated.
            lv.Items.Add(new PrometRed<IQueryable<int>, string, IQueryable<double>> (konobar, date, prodaja));
        }

    }
}
