/*
 * LINQ to SQL entity for one row of dbo.StavkaRacuna: a bill line that holds an article ID, a
 * quantity and a bill ID. Each scalar setter only acts when the value really changes. It calls the
 * partial hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls the
 * second hook. The integer keys and the Artikal and Racun references are kept in step. Assigning
 * an entity writes its ID into the key and moves this line between the entities' StavkaRacunas
 * lists. Once a reference has been loaded or assigned, changing its key directly throws.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace PriraTro
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StavkaRacuna")]
	public partial class StavkaRacuna : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is used for every PropertyChanging event, so listeners are not told
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDArtikla;
		
		private int _Kolicina;
		
		private int _IDRacuna;
		
		private EntityRef<Artikal> _Artikal;
		
		private EntityRef<Racun> _Racun;

        #region Extensibility Method Definitions
		/// <summary>
		/// When no other part of the class implements these hooks, the calls to them do nothing.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDArtiklaChanging(int value);
		partial void OnIDArtiklaChanged();
		partial void OnKolicinaChanging(int value);
		partial void OnKolicinaChanged();
		partial void OnIDRacunaChanging(int value);
		partial void OnIDRacunaChanged();
        #endregion

		public StavkaRacuna()
		{
			this._Artikal = default(EntityRef<Artikal>);
			this._Racun = default(EntityRef<Racun>);
		}
		
		/// <summary>
		/// The database generates this key, and AutoSync.OnInsert reads it back after an insert, so
		/// a new line keeps ID 0 until SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the same value returns quietly, with no hooks and no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDArtikla", DbType="Int NOT NULL")]
		public int IDArtikla
		{
			get
			{
				return this._IDArtikla;
			}
			set
			{
				if ((this._IDArtikla != value))
				{
					// Once an Artikal is loaded or assigned, the key may only change through the
					// Artikal property, so the two cannot disagree.
					if (this._Artikal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDArtiklaChanging(value);
					this.SendPropertyChanging();
					this._IDArtikla = value;
					this.SendPropertyChanged("IDArtikla");
					this.OnIDArtiklaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolicina", DbType="Int NOT NULL")]
		public int Kolicina
		{
			get
			{
				return this._Kolicina;
			}
			set
			{
				if ((this._Kolicina != value))
				{
					this.OnKolicinaChanging(value);
					this.SendPropertyChanging();
					this._Kolicina = value;
					this.SendPropertyChanged("Kolicina");
					this.OnKolicinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRacuna", DbType="Int NOT NULL")]
		public int IDRacuna
		{
			get
			{
				return this._IDRacuna;
			}
			set
			{
				if ((this._IDRacuna != value))
				{
					if (this._Racun.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRacunaChanging(value);
					this.SendPropertyChanging();
					this._IDRacuna = value;
					this.SendPropertyChanged("IDRacuna");
					this.OnIDRacunaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Artikal_StavkaRacuna", Storage="_Artikal", ThisKey="IDArtikla", OtherKey="ID", IsForeignKey=true)]
		public Artikal Artikal
		{
			get
			{
				return this._Artikal.Entity;
			}
			set
			{
				Artikal previousValue = this._Artikal.Entity;
				// Also proceeds when the reference was never loaded or assigned, even if both
				// values are null, so the first assignment always marks it as set.
				if (((previousValue != value) 
							|| (this._Artikal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches this line from the previous article's StavkaRacunas before it
						// joins the new article's list.
						this._Artikal.Entity = null;
						previousValue.StavkaRacunas.Remove(this);
					}
					this._Artikal.Entity = value;
					if ((value != null))
					{
						value.StavkaRacunas.Add(this);
						// Writes the field directly, bypassing the IDArtikla setter and its guard.
						// For example, an article with ID 7 makes IDArtikla 7.
						this._IDArtikla = value.ID;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._IDArtikla = default(int);
					}
					this.SendPropertyChanged("Artikal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Racun_StavkaRacuna", Storage="_Racun", ThisKey="IDRacuna", OtherKey="ID", IsForeignKey=true)]
		public Racun Racun
		{
			get
			{
				return this._Racun.Entity;
			}
			set
			{
				// Mirrors the Artikal setter: the Racun reference, the IDRacuna key and that
				// bill's StavkaRacunas list are updated together.
				Racun previousValue = this._Racun.Entity;
				if (((previousValue != value) 
							|| (this._Racun.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Racun.Entity = null;
						previousValue.StavkaRacunas.Remove(this);
					}
					this._Racun.Entity = value;
					if ((value != null))
					{
						value.StavkaRacunas.Add(this);
						// The bill's current ID is copied, so a Racun assigned before its insert
						// gives 0 here.
						this._IDRacuna = value.ID;
					}
					else
					{
						this._IDRacuna = default(int);
					}
					this.SendPropertyChanged("Racun");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no one has subscribed.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call creates new args that carry the name of the changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
