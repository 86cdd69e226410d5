/*
 * Maps one row of dbo.StavkaRacuna, a bill line that links an item (Artikal) and a bill (Racun)
 * with a quantity, for LINQ to SQL. Each column setter does nothing when the value is unchanged.
 * Otherwise it raises PropertyChanging before the write and PropertyChanged after it, so the data
 * context can track the change. Each foreign key can be set either as a raw ID or through its
 * association property. Once the association holds an entity, the raw ID setter refuses changes,
 * and the association setter keeps the ID and the other side's StavkaRacunas collection in step.
 */
namespace ZenteVan
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StavkaRacuna")]
    public class StavkaRacuna : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so no per-call allocation is needed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private int _IDArtikla;
        
        private int _Kolicina;
        
        private int _IDRacuna;
        
        private EntityRef<Artikal> _Artikal;
        
        private EntityRef<Racun> _Racun;

        public StavkaRacuna()
        {
            // Both references start unloaded and unassigned, so HasLoadedOrAssignedValue is false
            // until an entity is loaded or set.
            this._Artikal = default(EntityRef<Artikal>);
            this._Racun = default(EntityRef<Racun>);
        }

        /// <summary>
        /// The database generates the key as an identity, and AutoSync.OnInsert copies the
        /// generated value back into _ID after the row is inserted.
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
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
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
                    // Once an Artikal is loaded or assigned, the ID may change only through the
                    // Artikal property, which keeps the key and the reference consistent.
                    if (this._Artikal.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDArtikla = value;
                    this.SendPropertyChanged("IDArtikla");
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
                    this.SendPropertyChanging();
                    this._Kolicina = value;
                    this.SendPropertyChanged("Kolicina");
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
                    this.SendPropertyChanging();
                    this._IDRacuna = value;
                    this.SendPropertyChanged("IDRacuna");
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
                // The second condition lets the first assignment go through even when it sets null
                // while the value is still unloaded.
                if (((previousValue != value) 
                            || (this._Artikal.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this line leaves the old item's
                        // collection, so any callback that runs during Remove sees it already
                        // detached.
                        this._Artikal.Entity = null;
                        previousValue.StavkaRacunas.Remove(this);
                    }
                    this._Artikal.Entity = value;
                    if ((value != null))
                    {
                        value.StavkaRacunas.Add(this);
                        // The underlying field is written directly, which skips the IDArtikla
                        // setter and its already-assigned check.
                        this._IDArtikla = value.ID;
                    }
                    else
                    {
                        // Setting null resets the key to 0.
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
                // Works the same way as the Artikal setter: detach from the old bill, attach to
                // the new one, and copy its ID into _IDRacuna, or 0 for null.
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
        
        /// <summary>
        /// Only raises the event when a handler is attached.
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
    }
}
