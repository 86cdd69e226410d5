/*
 * Maps one bill line, which is an article and a quantity on a bill, to the StavkaRacuna table for
 * LINQ to SQL. Each setter raises PropertyChanging before a real change and PropertyChanged after
 * it, which lets the data context track edits. The foreign keys IDArtikla and IDRacuna are
 * mirrored by the Artikal and Racun references. Setting a reference updates the key and the other
 * side's StavkaRacunas set. Setting a key is refused once its reference is loaded or assigned.
 */
namespace SelbeRen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StavkaRacuna")]
    public partial class StavkaRacuna : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging call, so
        /// no new args object is made per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _IDArtikla;

        private int _Kolicina;

        private int _IDRacuna;

        /// <summary>
        /// Holds the referenced article until it is needed; HasLoadedOrAssignedValue tells whether
        /// it was fetched or set, which the IDArtikla setter checks.
        /// </summary>
        private EntityRef<Artikal> _Artikal;

        private EntityRef<Racun> _Racun;
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks that do nothing unless another part of this partial class gives them a
        /// body.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);

        partial void OnCreated();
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
            OnCreated();
        }

        /// <summary>
        /// The database generates the key on insert and AutoSync.OnInsert copies it back, so a new
        /// item has ID 0 until SubmitChanges.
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
                // Equal values skip the hooks and events, so assigning the same value is not
                // recorded as a change.
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    // PropertyChanging is raised before the field is written so the data context
                    // can record the old state; raising it after the assignment would lose that
                    // state.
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
                    // Once the Artikal reference is loaded or assigned, the key can change only
                    // through that reference, so the key and the entity cannot disagree.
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
                    // Same rule as IDArtikla: with the Racun reference loaded or assigned, the
                    // bill must be changed through Racun.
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
                // The second test lets the first assignment through even when the value equals the
                // current empty entity, which marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Artikal.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old article drops this item from its StavkaRacunas before the new
                        // one adds it, keeping both sides of the association matched.
                        this._Artikal.Entity = null;
                        previousValue.StavkaRacunas.Remove(this);
                    }
                    this._Artikal.Entity = value;
                    if ((value != null))
                    {
                        value.StavkaRacunas.Add(this);
                        // The key field is written directly because the IDArtikla setter would
                        // throw here, since the reference now has an assigned value. Setting null
                        // puts the key back to 0.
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
                // Works like Artikal: for example, assigning a Racun with ID 5 removes the item
                // from any previous bill's set, adds it to the new bill's StavkaRacunas and sets
                // _IDRacuna to 5.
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
        /// Raises the event only when there is a subscriber, and leaves the property name empty.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this names the property that changed, such as Kolicina or
        /// Artikal.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
