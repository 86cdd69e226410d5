/*
 * Maps the dbo.StavkaRacuna table: each row links one Artikal and one Racun through integer keys
 * and holds a quantity. Every column setter skips equal values; otherwise it raises
 * PropertyChanging before storing and PropertyChanged after. Those events let a LINQ to SQL
 * DataContext track changes. The Artikal and Racun reference setters keep both sides of each link
 * in step. They move this row between the parents' StavkaRacunas sets and copy the parent's ID
 * into the matching key field. Once a reference has been loaded or assigned, the raw key can no
 * longer be changed on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace caffee
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StavkaRacuna")]
	public partial class StavkaRacuna : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is sent on every PropertyChanging, so
		/// listeners learn only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _IDArtikla;

		private int _Kolicina;

		private int _IDRacuna;

		/// <summary>
		/// Its HasLoadedOrAssignedValue flag is what blocks direct writes to IDArtikla.
		/// </summary>
		private EntityRef<Artikal> _Artikal;

		private EntityRef<Racun> _Racun;

#region Extensibility Method Definitions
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
			// A default EntityRef has nothing loaded or assigned, so both keys can still be set
			// directly on a new row.
			this._Artikal = default(EntityRef<Artikal>);
			this._Racun = default(EntityRef<Racun>);
		}

		/// <summary>
		/// The database fills in the identity value, which is copied back after insert. A new row
		/// keeps 0 until SubmitChanges.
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
					// A key changed alone would disagree with the loaded Artikal, so LINQ to SQL's
					// exception is thrown; assign Artikal instead.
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
					// Same rule as IDArtikla: once Racun is set, change the reference, not the
					// key.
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
				// The second test lets the first assignment go through even when it equals the
				// current value, such as null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Artikal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Artikal.Entity = null;
						// The old parent drops this row from its StavkaRacunas before the new link
						// is made.
						previousValue.StavkaRacunas.Remove(this);
					}
					this._Artikal.Entity = value;
					if ((value != null))
					{
						value.StavkaRacunas.Add(this);
						// The key field is written directly, which bypasses the IDArtikla setter
						// and its exception. For example, an Artikal with ID 5 sets IDArtikla to
						// 5, and null sets it to 0.
						this._IDArtikla = value.ID;
					}
					else
					{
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
				Racun previousValue = this._Racun.Entity;
				// Mirrors the Artikal setter: this row leaves the old Racun's StavkaRacunas and
				// joins the new one's, and IDRacuna takes the new Racun's ID, or 0 for null.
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
	}

	#pragma warning restore 1591
}
