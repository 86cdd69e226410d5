namespace vizuelno
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Interaction logic for priraTro.xaml
	/// </summary>
	public partial class priraTro : Window
	{
		Konobar konobar;

		vizuelnoLinqDataContext dbc = new vizuelnoLinqDataContext();
		List<StavkaRacuna> stavke = new List<StavkaRacuna>();
		double ukupno = 0;

		public priraTro(Konobar konb)
		{
			InitializeComponent();

			konobar = konb;
		}

		private void About_Click(object sender, RoutedEventArgs e)
		{
			MessageBox.Show("ELLERIX Caffe \n" + konobar.Username + " " + konobar.ID);
		}

		private void Izlaz_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		//INICIJALIZACIJA PROZORA---------------------------------------------

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			//U COMBO ZA ARTIKLE DODAJU SE SVI TIPOVI ARTIKALA IZ BAZE (ON INICIJALIZACIJA PROZORA)
			var tipoviArtikla = from ta in dbc.TipArtiklas
							    select ta.NazivTipa;

			// Setting SelectedIndex after the source raises SelectionChanged, which fills the item
			// combo for the first category.
			TipArtiklaCombo.ItemsSource = tipoviArtikla;
			TipArtiklaCombo.SelectedIndex = 0;

			//POZIVA SE METODA KOJA ISPISUJE SADRZAJ KOMBO BOKSA (PREMA IZABRANOJ VRSTI ARTIKLA)
			osveziListu();

			ImeKonobara.Content = konobar.Username;
		}



		//----------------------------------------------------------

		//METODE KOJE OPISUJU DOGADJAJE KOMBO BOKSEVA

		private void TipArtiklaCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			//LINQ UPIT KOJI DOBAVLJA SVE ARTIKLE CIJI JE NAZIV TIPA JEDNAK NAZIVU IZABRANOG TIPA ARTIKLA IZ COMBOA	
			
			string izabranTipArtikla;
			// This is null when nothing is selected, and then the query matches no category.
			izabranTipArtikla = TipArtiklaCombo.SelectedValue as string;

			var artikli = from art in dbc.Artikals
					join ta in dbc.TipArtiklas on art.IDTipa equals ta.ID
					where ta.NazivTipa == izabranTipArtikla
					select art.NazivArtikla;

			NazivArtiklaCombo.ItemsSource = artikli;
			// Setting this selects the first item of the new list, or nothing if the category has
			// no items.
			NazivArtiklaCombo.SelectedIndex = 0;
			
		}

		/// <summary>
		/// Fills the article combo for the chosen type, as choosing a type does.
		/// </summary>
		private void osveziListu()
		{
			TipArtiklaCombo_SelectionChanged(TipArtiklaCombo, null);
		}

		private void NazivArtiklaCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}

		private void DodajStavkuDugme_Click(object sender, RoutedEventArgs e)
		{
			//DODAVANJE STAVKE U GLAVNU LISTU-------------------------------

			string artikal = (string)NazivArtiklaCombo.SelectedItem;
			string kolicina = KolicinaPolje.Text;
		
			var cenaArtikla = from art in dbc.Artikals
							  where art.NazivArtikla == artikal
							  select art.Cena;

			// An item name with no match in the table gives a price of 0.
			double cena = cenaArtikla.FirstOrDefault();

			// The quantity is shown exactly as typed, without parsing, and the price is the unit
			// price, not price times quantity.
			GlavnaLista.Items.Add(new { Artikal = artikal, Kolicina = kolicina, Cena = cena.ToString() });
			int kol;
			int.TryParse(kolicina, out kol);
			stavke.Add(new StavkaRacuna { IDArtikla = dbc.Artikals.Where(art => art.NazivArtikla == artikal).Select(art => art.ID).FirstOrDefault(), Kolicina = kol });
			ukupno += cena * kol;
			UkupnoParaLabela.Content = ukupno;
		}

		private void NovRacun_Click(object sender, RoutedEventArgs e)
		{
			GlavnaLista.Items.Clear();
			stavke.Clear();
			ukupno = 0;
			UkupnoParaLabela.Content = ukupno;
		}

		private void StampajRacunDugme_Click(object sender, RoutedEventArgs e)
		{
			Racun r = new Racun();
			r.DatumIzdavanja = DateTime.Now;
			r.IDKonobara = konobar.ID;
			r.StavkaRacunas.AddRange(stavke);
			dbc.Racuns.InsertOnSubmit(r);
			dbc.SubmitChanges();
			NovRacun_Click(sender, e);
		}

		private void Pregled_Click(object sender, RoutedEventArgs e)
		{
			PregledRacuna prr = new PregledRacuna();
			prr.Show();
		}
	}
}
