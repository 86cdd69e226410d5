using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace caffee
{
    public partial class Konobari : Window
    {
        CaffeeDataContext cdc;

        //constructor
        public Konobari()
        {
            // Created before InitializeComponent, so the context exists before any XAML-wired
            // handler runs.
            cdc = new CaffeeDataContext();
            InitializeComponent();

            this.PopuniZaDan();
        }
        /// <summary>
        /// Each waiter with what they sold on the picked day, today before a day is picked.
        /// </summary>
        private void PopuniZaDan()
        {
            DateTime dan = datePicker1.SelectedDate ?? DateTime.Today;
            listView1.ItemsSource = from k in cdc.Konobars
                                    select new
                                    {
                                        Konobar = k.Username,
                                        Prodato = k.Racuns.Where(r => r.DatumIzdavanja == dan)
                                            .SelectMany(r => r.StavkaRacunas)
                                            .Sum(sr => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                                    };
        }

        //method for event that occurs when changing dates datepicker1
        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            //displaying the sum of quantity times price of items on bills issued that day
            var suma = cdc.Racuns
                .Where(s => s.DatumIzdavanja == datePicker1.SelectedDate)
                .Join(cdc.StavkaRacunas,
                s => s.ID,
                sr => sr.IDRacuna,
                (s, sr) => new { s, sr })
                .Join(cdc.Artikals,
                h => h.sr.IDArtikla,
                a2 => a2.ID,
                (h, a2) => (double?)(h.sr.Kolicina * a2.Cena)).Sum() ?? 0;

            this.PopuniZaDan();
            // Written with no space, so a total of 450 shows as "450din".
            UkupnoNaDan.Content = suma + "din";
        }
    }
}
