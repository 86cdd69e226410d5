using System;
using System.Linq;
using System.Windows;

namespace PriraTro
{
	/// <summary>
	/// Interaction logic for Pregled.xaml
	/// </summary>

	public partial class Pregled : Window
	{
          PriratroDataContext idc;
          DateTime? datum;
          public Pregled(PriratroDataContext idc)
          {
               this.InitializeComponent();
               this.idc = idc;
          }

          private void date_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
          {
               iznoslbl.Content = "";
               bestlbl.Content="";

               datum = date.SelectedDate;
               if (datum == null)
                    return;
               // DatumIzdavanja is a date column, so every bill issued on the picked day matches.
               var q = from x in idc.Racuns where x.DatumIzdavanja == (DateTime)datum select (double?)x.Zbir;

               // Shows the ID of the lowest-total bill for that date; with no bills, Min over an
               // empty set may throw.
               bestlbl.Content = (from x in idc.Racuns where x.DatumIzdavanja == (DateTime)datum where x.Zbir == (from x1 in idc.Racuns where x1.DatumIzdavanja == (DateTime)datum select x1.Zbir).Min() select x.ID).FirstOrDefault();
               // Sum runs the query above and adds all totals for the matching bills, 0 for none.
               iznoslbl.Content = q.Sum() ?? 0;
               pregledlv.ItemsSource = (from x in idc.Racuns where x.DatumIzdavanja == (DateTime)datum select x);
          }
     }
}
