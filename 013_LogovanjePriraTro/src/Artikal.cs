/*
 * Maps one row of dbo.Artikal for LINQ to SQL: an article with its type key, name and price, the
 * bill items that refer to it, and its TipArtikla. Each column setter returns early when the value
 * is unchanged. Otherwise it calls the matching On...Changing hook, raises PropertyChanging,
 * writes the field, raises PropertyChanged, then calls the On...Changed hook. The TipArtikla
 * setter keeps the IDTipa key and the type's Artikals set in step with the reference.
 */
namespace Logovanje_PriraTro
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Artikal")]
	public partial class Artikal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name serves every PropertyChanging notice, so
		/// listeners learn that the object is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipa;
		
		private string _NazivArtikla;
		
		private double _Cena;
		
		private EntitySet<StavkaRacuna> _StavkaRacunas;
		
		private EntityRef<TipArtikla> _TipArtikla;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial hooks have no bodies here; when no other part of the class implements one, the
    /// compiler removes the declaration and every call to it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDTipaChanging(int value);
    partial void OnIDTipaChanged();
    partial void OnNazivArtiklaChanging(string value);
    partial void OnNazivArtiklaChanged();
    partial void OnCenaChanging(double value);
    partial void OnCenaChanged();
    #endregion
		
		public Artikal()
		{
			// The callbacks keep each item's Artikal side in step with this set as items are added
			// or removed.
			this._StavkaRacunas = new EntitySet<StavkaRacuna>(new Action<StavkaRacuna>(this.attach_StavkaRacunas), new Action<StavkaRacuna>(this.detach_StavkaRacunas));
			this._TipArtikla = default(EntityRef<TipArtikla>);
			OnCreated();
		}
		
		/// <summary>
		/// Unlike Racun.ID, this key is not generated by the database, so the caller must set it
		/// before the row is inserted.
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
					// OnIDChanging runs while _ID still holds the old value and receives the new
					// one, before any event is raised.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipa", DbType="Int NOT NULL")]
		public int IDTipa
		{
			get
			{
				return this._IDTipa;
			}
			set
			{
				if ((this._IDTipa != value))
				{
					// A loaded or assigned TipArtikla locks the key; change the type through the
					// TipArtikla property instead, or this throws.
					if (this._TipArtikla.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipaChanging(value);
					this.SendPropertyChanging();
					this._IDTipa = value;
					this.SendPropertyChanged("IDTipa");
					this.OnIDTipaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazivArtikla", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NazivArtikla
		{
			get
			{
				return this._NazivArtikla;
			}
			set
			{
				// String != compares text, so assigning an equal string held in another instance
				// raises no events.
				if ((this._NazivArtikla != value))
				{
					this.OnNazivArtiklaChanging(value);
					this.SendPropertyChanging();
					this._NazivArtikla = value;
					this.SendPropertyChanged("NazivArtikla");
					this.OnNazivArtiklaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cena", DbType="Float NOT NULL")]
		public double Cena
		{
			get
			{
				return this._Cena;
			}
			set
			{
				// Because NaN != NaN is true, assigning NaN when the price is already NaN still
				// raises both events.
				if ((this._Cena != value))
				{
					this.OnCenaChanging(value);
					this.SendPropertyChanging();
					this._Cena = value;
					this.SendPropertyChanged("Cena");
					this.OnCenaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Artikal_StavkaRacuna", Storage="_StavkaRacunas", ThisKey="ID", OtherKey="IDArtikla")]
		public EntitySet<StavkaRacuna> StavkaRacunas
		{
			get
			{
				return this._StavkaRacunas;
			}
			set
			{
				this._StavkaRacunas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipArtikla_Artikal", Storage="_TipArtikla", ThisKey="IDTipa", OtherKey="ID", IsForeignKey=true)]
		public TipArtikla TipArtikla
		{
			get
			{
				return this._TipArtikla.Entity;
			}
			set
			{
				TipArtikla previousValue = this._TipArtikla.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current null.
				if (((previousValue != value) 
							|| (this._TipArtikla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a detach callback that sets
						// TipArtikla back to null sees no change and does not recurse.
						this._TipArtikla.Entity = null;
						previousValue.Artikals.Remove(this);
					}
					this._TipArtikla.Entity = value;
					if ((value != null))
					{
						value.Artikals.Add(this);
						// The key is written to the field directly, so assigning a type whose ID
						// is 4 makes IDTipa 4 without calling OnIDTipaChanging or raising an
						// IDTipa event.
						this._IDTipa = value.ID;
					}
					else
					{
						// Clearing the type sets the key to 0, the default of int.
						this._IDTipa = default(int);
					}
					this.SendPropertyChanged("TipArtikla");
				}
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
		
		private void attach_StavkaRacunas(StavkaRacuna entity)
		{
			this.SendPropertyChanging();
			entity.Artikal = this;
		}
		
		private void detach_StavkaRacunas(StavkaRacuna entity)
		{
			this.SendPropertyChanging();
			entity.Artikal = null;
		}
	}
}
