/*
 * Maps one row of dbo.Artikal for LINQ to SQL and keeps the article, its item type and its bill
 * lines consistent in memory. Each setter raises PropertyChanging before a write and
 * PropertyChanged after it, and only when the value differs, which is how a tracking DataContext
 * learns what to update on submit. The TipArtikla reference and the IDTipa key are kept in step,
 * and the StavkaRacunas set calls back into this class when a line is added or removed.
 */
#pragma warning disable 1591

namespace DalsaRio
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Artikal")]
	public class Artikal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object serves every PropertyChanging event, with an empty property name,
		/// so listeners learn only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipa;
		
		private string _NazivArtikla;
		
		private double _Cena;
		
		private EntitySet<StavkaRacuna> _StavkaRacunas;
		
		private EntityRef<TipArtikla> _TipArtikla;

    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;
		
		public Artikal()
		{
			// The set calls attach_StavkaRacunas on each added line and detach_StavkaRacunas on
			// each removed one, so each line's Artikal reference follows the collection.
			this._StavkaRacunas = new EntitySet<StavkaRacuna>(new Action<StavkaRacuna>(this.attach_StavkaRacunas), new Action<StavkaRacuna>(this.detach_StavkaRacunas));
			this._TipArtikla = default(EntityRef<TipArtikla>);
		}
		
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// Once the type object is loaded or assigned, the key can't be changed
					// directly, since it would then disagree with the reference; change TipArtikla
					// instead.
					if (this._TipArtikla.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipa = value;
					this.SendPropertyChanged("IDTipa");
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
				if ((this._NazivArtikla != value))
				{
					this.SendPropertyChanging();
					this._NazivArtikla = value;
					this.SendPropertyChanged("NazivArtikla");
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
				if ((this._Cena != value))
				{
					this.SendPropertyChanging();
					this._Cena = value;
					this.SendPropertyChanged("Cena");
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
				// The block also runs when the same value is assigned to a reference not yet
				// loaded, so a first assignment always takes effect.
				if (((previousValue != value) 
							|| (this._TipArtikla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The article leaves the old type's Artikals before joining the new one. For
					// example, moving it from type ID 1 to type ID 2 removes it from the first
					// list, adds it to the second and sets the key to 2.
					if ((previousValue != null))
					{
						this._TipArtikla.Entity = null;
						previousValue.Artikals.Remove(this);
					}
					this._TipArtikla.Entity = value;
					if ((value != null))
					{
						value.Artikals.Add(this);
						// The field is written instead of IDTipa, whose setter would throw now
						// that the reference holds a value; a null type resets the key to 0.
						this._IDTipa = value.ID;
					}
					else
					{
						this._IDTipa = default(int);
					}
					this.SendPropertyChanged("TipArtikla");
				}
			}
		}
		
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
#pragma warning restore 1591
