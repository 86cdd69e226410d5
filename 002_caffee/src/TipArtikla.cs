/*
 * Maps the dbo.TipArtikla table as an article type with an ID and a name of up to 50 characters.
 * It also holds the set of Artikal rows whose IDTipa points to it. Setters skip equal values and
 * otherwise raise PropertyChanging before the change and PropertyChanged after. The Artikals set
 * is wired to attach and detach handlers, so adding or removing an article there also sets or
 * clears that article's TipArtikla reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace caffee
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipArtikla")]
	public partial class TipArtikla : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _NazivTipa;

		private EntitySet<Artikal> _Artikals;

#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNazivTipaChanging(string value);
		partial void OnNazivTipaChanged();
		#endregion

		public TipArtikla()
		{
			this._Artikals = new EntitySet<Artikal>(new Action<Artikal>(this.attach_Artikals), new Action<Artikal>(this.detach_Artikals));
		}

		/// <summary>
		/// Unlike StavkaRacuna, this ID is not database generated, so it must be given before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazivTipa", DbType="NVarChar(50)")]
		public string NazivTipa
		{
			get
			{
				return this._NazivTipa;
			}
			set
			{
				if ((this._NazivTipa != value))
				{
					this.OnNazivTipaChanging(value);
					this.SendPropertyChanging();
					this._NazivTipa = value;
					this.SendPropertyChanged("NazivTipa");
					this.OnNazivTipaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipArtikla_Artikal", Storage="_Artikals", ThisKey="ID", OtherKey="IDTipa")]
		public EntitySet<Artikal> Artikals
		{
			get
			{
				return this._Artikals;
			}
			set
			{
				// Assign fills the existing set rather than swapping the field, so the attach and
				// detach handlers stay in place.
				this._Artikals.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_Artikals(Artikal entity)
		{
			this.SendPropertyChanging();
			// Setting the reverse reference makes the article point back to this type, so both
			// ends of the link agree.
			entity.TipArtikla = this;
		}

		private void detach_Artikals(Artikal entity)
		{
			this.SendPropertyChanging();
			// Runs when an article leaves the set, and clears its link to this type.
			entity.TipArtikla = null;
		}
	}

	#pragma warning restore 1591
}
