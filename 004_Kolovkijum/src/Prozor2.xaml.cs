/*
 * Window listing one row per bill item, joined with its bill and waiter. A date picker totals
 * quantity times article price for bills issued on the chosen date.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Kolovkijum
{
    /// <summary>
    /// Interaction logic for Prozor2.xaml
    /// </summary>
    public partial class Prozor2 : Window
    {
        KafeDataContext kdc;
        public Prozor2(KafeDataContext kdc)
        {
            InitializeComponent();
            this.kdc = kdc;

            var pregled = from r in kdc.Racuns
                          join sr in kdc.StavkaRacunas on r.ID equals sr.IDRacuna
                          join ko in kdc.Konobars on r.IDKonobara equals ko.ID
                          select new { Konobar = ko.Username, Datum = r.DatumIzdavanja, Cena = sr.Kolicina };
    
            lvPregled.ItemsSource = pregled;
        }

        private void dp1_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection leaves the label unchanged.
            if (!dp1.SelectedDate.HasValue)
                return;
            DateTime dt = (DateTime)dp1.SelectedDate;
            
            // Casting to double? makes Sum return null for a date with no items, and ?? turns that
            // into 0. Dates must match exactly, time included. Example: items 2×150 and 1×80 give
            // 380.
            double cena = (from r in kdc.Racuns where dt == r.DatumIzdavanja join sr in kdc.StavkaRacunas on r.ID equals sr.IDRacuna join a in kdc.Artikals on sr.IDArtikla equals a.ID select (double?)(sr.Kolicina * a.Cena)).Sum() ?? 0;
  
            label2.Content = cena;
        }
    }
}
