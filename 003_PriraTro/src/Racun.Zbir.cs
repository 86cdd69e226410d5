namespace PriraTro
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// This part's bills also keep their total; the rest of Racun is 001_PriraTro's Racun.cs.
	/// </summary>
	public partial class Racun
	{
		
		private double _Zbir;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zbir", DbType="Float NOT NULL")]
		public double Zbir
		{
			get
			{
				return this._Zbir;
			}
			set
			{
				if ((this._Zbir != value))
				{
					this.SendPropertyChanging();
					this._Zbir = value;
					this.SendPropertyChanged("Zbir");
				}
			}
		}
	}
}
