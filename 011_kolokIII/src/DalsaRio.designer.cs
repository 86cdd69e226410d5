namespace kolokIII {
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public partial class DalsaRioDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One mapping source is shared by every context instance, so the attribute mapping is read
		/// once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hook with no body unless another part of the class defines it; every constructor
        /// calls it last.
        /// </summary>
        partial void OnCreated();
        #endregion
		
		/// <summary>
		/// Uses the connection string from the application settings.
		/// </summary>
		public DalsaRioDataContext() : 
				base(global::kolokIII.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DalsaRioDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DalsaRioDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DalsaRioDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DalsaRioDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property returns the context's table for that entity type; queries on it are
		/// not run until enumerated.
		/// </summary>
		public System.Data.Linq.Table<Artikal> Artikals
		{
			get
			{
				return this.GetTable<Artikal>();
			}
		}
		
		public System.Data.Linq.Table<Konobar> Konobars
		{
			get
			{
				return this.GetTable<Konobar>();
			}
		}
		
		public System.Data.Linq.Table<Racun> Racuns
		{
			get
			{
				return this.GetTable<Racun>();
			}
		}
		
		public System.Data.Linq.Table<StavkaRacuna> StavkaRacunas
		{
			get
			{
				return this.GetTable<StavkaRacuna>();
			}
		}
		
		public System.Data.Linq.Table<TipArtikla> TipArtiklas
		{
			get
			{
				return this.GetTable<TipArtikla>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Artikal")]
	public partial class Artikal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object for every PropertyChanging event, since that event never
		/// names a property here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _IDTipa;

		private string _NazivArtikla;

		private double _Cena;

		private EntitySet<StavkaRacuna> _StavkaRacunas;

		private EntityRef<TipArtikla> _TipArtikla;

        #region Extensibility Method Definitions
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
			// The collection calls attach and detach as items are added or removed, which keeps
			// each item's back reference to this article in step.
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
				// Setting the same value raises no events and calls no hooks.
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
					// The key cannot be changed directly once the related type is loaded or
					// assigned; change the TipArtikla property instead so key and reference stay
					// in agreement.
					if (this._TipArtikla.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
				// Runs even when the value is unchanged if nothing has been loaded yet, so the
				// first assignment always sets up both sides.
				if (((previousValue != value) 
							|| (this._TipArtikla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old type's list so the
						// removal's callback back into this setter finds nothing left to undo.
						this._TipArtikla.Entity = null;
						previousValue.Artikals.Remove(this);
					}
					this._TipArtikla.Entity = value;
					if ((value != null))
					{
						value.Artikals.Add(this);
						// Writes the field and not IDTipa, whose setter would throw now that the
						// reference holds a value.
						this._IDTipa = value.ID;
					}
					else
					{
						// With no type the key falls back to 0.
						this._IDTipa = default(int);
					}
					this.SendPropertyChanged("TipArtikla");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fired before each change so the data context can record the original values for
		/// tracking.
		/// </summary>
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

        /// <summary>
        /// Called by the collection on add; sets this article as the item's parent.
        /// </summary>
        private void attach_StavkaRacunas(StavkaRacuna entity)
        {
            this.SendPropertyChanging();
            entity.Artikal = this;
        }
		
		/// <summary>
		/// Called by the collection on remove; clears the item's parent.
		/// </summary>
		private void detach_StavkaRacunas(StavkaRacuna entity)
		{
			this.SendPropertyChanging();
			entity.Artikal = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Konobar")]
	public partial class Konobar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private string _Username;

		private string _Password;

		private EntitySet<Racun> _Racuns;

        #region Extensibility Method Definitions
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnUsernameChanging(string value);
        partial void OnUsernameChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        #endregion

		public Konobar()
		{
			// Wired like the article's item collection: attach and detach keep each bill's Konobar
			// reference matching this list.
			this._Racuns = new EntitySet<Racun>(new Action<Racun>(this.attach_Racuns), new Action<Racun>(this.detach_Racuns));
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.OnUsernameChanging(value);
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
					this.OnUsernameChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the username, this column allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Konobar_Racun", Storage="_Racuns", ThisKey="ID", OtherKey="IDKonobara")]
		public EntitySet<Racun> Racuns
		{
			get
			{
				return this._Racuns;
			}
			set
			{
				this._Racuns.Assign(value);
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

        /// <summary>
        /// Called by the collection on add; sets this waiter on the bill.
        /// </summary>
        private void attach_Racuns(Racun entity)
        {
            this.SendPropertyChanging();
            entity.Konobar = this;
        }
		
		/// <summary>
		/// Called by the collection on remove; clears the bill's waiter.
		/// </summary>
		private void detach_Racuns(Racun entity)
		{
			this.SendPropertyChanging();
			entity.Konobar = null;
		}
	}
}
#pragma warning restore 1591
