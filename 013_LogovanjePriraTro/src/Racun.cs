/*
 * Maps one row of dbo.Racun for LINQ to SQL: a bill with its issue date, the waiter key and its
 * line items. PriraTro inserts a new Racun, submits it to get the generated ID, then saves items
 * that point at that ID; Pregled filters bills by DatumIzdavanja. Column setters skip unchanged
 * values. Otherwise they call the On...Changing hook, raise PropertyChanging, write, raise
 * PropertyChanged and call the On...Changed hook. The Konobar property and Konobar.Racuns keep
 * each other in step through their setters and callbacks.
 */
namespace Logovanje_PriraTro {
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Racun")]
    public partial class Racun : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// A single args object with an empty property name serves every PropertyChanging notice.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private System.DateTime _DatumIzdavanja;
        
        private int _IDKonobara;
        
        private EntitySet<StavkaRacuna> _StavkaRacunas;
        
        private EntityRef<Konobar> _Konobar;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// When no other part of the class implements these partial hooks, the compiler removes the
        /// declarations and their calls.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnDatumIzdavanjaChanging(System.DateTime value);
        partial void OnDatumIzdavanjaChanged();
        partial void OnIDKonobaraChanging(int value);
        partial void OnIDKonobaraChanged();
        #endregion
        
        public Racun() {
            // The callbacks point each added item's Racun at this bill and clear it on removal.
            this._StavkaRacunas = new EntitySet<StavkaRacuna>(new Action<StavkaRacuna>(this.attach_StavkaRacunas), new Action<StavkaRacuna>(this.detach_StavkaRacunas));
            this._Konobar = default(EntityRef<Konobar>);
            OnCreated();
        }
        
        /// <summary>
        /// The identity is assigned by the database; AutoSync.OnInsert copies it back after
        /// SubmitChanges, so ID is 0 on a new bill until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    // The hook gets the new value while _ID still holds the old one.
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Only the day is stored: a value set at 14:30 comes back from the database as that day at
        /// midnight.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatumIzdavanja", DbType="Date NOT NULL")]
        public System.DateTime DatumIzdavanja {
            get {
                return this._DatumIzdavanja;
            }
            set {
                if ((this._DatumIzdavanja != value)) {
                    this.OnDatumIzdavanjaChanging(value);
                    this.SendPropertyChanging();
                    this._DatumIzdavanja = value;
                    this.SendPropertyChanged("DatumIzdavanja");
                    this.OnDatumIzdavanjaChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDKonobara", DbType="Int NOT NULL")]
        public int IDKonobara {
            get {
                return this._IDKonobara;
            }
            set {
                if ((this._IDKonobara != value)) {
                    // Once a Konobar is loaded or assigned the key is locked here and must change
                    // through Konobar; on a fresh bill, as in PriraTro, direct writes succeed.
                    if (this._Konobar.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIDKonobaraChanging(value);
                    this.SendPropertyChanging();
                    this._IDKonobara = value;
                    this.SendPropertyChanged("IDKonobara");
                    this.OnIDKonobaraChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Racun_StavkaRacuna", Storage="_StavkaRacunas", ThisKey="ID", OtherKey="IDRacuna")]
        public EntitySet<StavkaRacuna> StavkaRacunas {
            get {
                return this._StavkaRacunas;
            }
            set {
                // Assign refills the existing set, so the constructor's callbacks stay wired.
                this._StavkaRacunas.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Konobar_Racun", Storage="_Konobar", ThisKey="IDKonobara", OtherKey="ID", IsForeignKey=true)]
        public Konobar Konobar {
            get {
                return this._Konobar.Entity;
            }
            set {
                Konobar previousValue = this._Konobar.Entity;
                // The second test lets a first assignment of null through and marks the reference
                // as assigned.
                if (((previousValue != value) 
                            || (this._Konobar.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared first, so Konobar.detach_Racuns, which sets
                        // Konobar to null, finds null already stored with the reference assigned
                        // and returns at once.
                        this._Konobar.Entity = null;
                        previousValue.Racuns.Remove(this);
                    }
                    // The new waiter is stored before Racuns.Add, so Konobar.attach_Racuns, which
                    // sets Konobar to that same waiter, finds no change and does not loop.
                    this._Konobar.Entity = value;
                    if ((value != null)) {
                        value.Racuns.Add(this);
                        // The key is written to the field directly: a waiter with ID 7 makes
                        // IDKonobara 7 without calling the IDKonobara hooks or events.
                        this._IDKonobara = value.ID;
                    }
                    else {
                        // A null waiter leaves the key at 0, the default of int.
                        this._IDKonobara = default(int);
                    }
                    this.SendPropertyChanged("Konobar");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_StavkaRacunas(StavkaRacuna entity) {
            this.SendPropertyChanging();
            entity.Racun = this;
        }
        
        private void detach_StavkaRacunas(StavkaRacuna entity) {
            this.SendPropertyChanging();
            entity.Racun = null;
        }
    }
}
