/*
 * Window that shows the label text returned by CaffePregled.NajboljiKonobar, and the total
 * turnover of the bills for a date picked in datePicker1. Both are read through the data context
 * passed in by the window that opens it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolokvijum
{
    /// <summary>
    /// Interaction logic for PregledRacuna.xaml
    /// </summary>
    public partial class PregledRacuna : Window
    {
        PriraTroDataContext kdc;
        public PregledRacuna(PriraTroDataContext kdc)
        {
            InitializeComponent();
            this.kdc = kdc;
            najboljiRadnik();
        }

        private void najboljiRadnik()
        {
            lbRadnikPromet.Content = CaffePregled.NajboljiKonobar(kdc);
        }

        private void datePicker1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            popuniPromet();
        }

        private void popuniPromet()
        {
            double ukupno = 0;
            // When the date is cleared, the method returns early and the label keeps the last
            // total.
            if (datePicker1.SelectedDate == null)
                return;
            DateTime datum =  (DateTime) datePicker1.SelectedDate;
            var pretraga =
                from r in kdc.Racuns
                where r.DatumIzdavanja == datum
                join sr in kdc.StavkaRacunas on r.ID equals sr.IDRacuna
                join a in kdc.Artikals on sr.IDArtikla equals a.ID
                select a.Cena * sr.Kolicina;
            // Each joined bill line adds its article's Cena times its Kolicina.
            foreach (var cena in pretraga)
            {
                ukupno += cena;
            }
            // For example, lines of 2 × 150 and 1 × 80 give 380, which is shown as "380".
            lbDnevniPromet.Content = ukupno + "";
        }
    }
}
