namespace Logovanje_PriraTro {
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Racun")]
    public partial class Racun : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private System.DateTime _DatumIzdavanja;
        
        private int _IDKonobara;
        
        private EntitySet<StavkaRacuna> _StavkaRacunas;
        
        private EntityRef<Konobar> _Konobar;
        
        #region Extensibility Method Definitions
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
            this._StavkaRacunas = new EntitySet<StavkaRacuna>(new Action<StavkaRacuna>(this.attach_StavkaRacunas), new Action<StavkaRacuna>(this.detach_StavkaRacunas));
            this._Konobar = default(EntityRef<Konobar>);
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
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
                if (((previousValue != value) 
                            || (this._Konobar.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Konobar.Entity = null;
                        previousValue.Racuns.Remove(this);
                    }
                    this._Konobar.Entity = value;
                    if ((value != null)) {
                        value.Racuns.Add(this);
                        this._IDKonobara = value.ID;
                    }
                    else {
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
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class PriraTro : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        bazaDataContext baza;
        
        Konobar konobar;
        
        Racun novRacun;
        
        List<StavkaRacuna> stavkeRacunaList;
        
        public PriraTro() {
            this.InitializeComponent();
        }
        
        public PriraTro(bazaDataContext baza, Konobar konobar) : 
                this() {
            this.baza = baza;
            this.konobar = konobar;
            this.lbKonobar.Content = konobar.Username;
            stavkeRacunaList = new List<StavkaRacuna>();
            refreshTipArtikla();
        }
        
        private void napraviRacun() {
            this.novRacun = new Racun();
            this.novRacun.IDKonobara = this.konobar.ID;
            this.novRacun.DatumIzdavanja = System.DateTime.Now;
            this.baza.Racuns.InsertOnSubmit(this.novRacun);
            this.baza.SubmitChanges();
        }
        
        private void refreshTipArtikla() {
            this.cmbTipArtikla.ItemsSource = from artikal in this.baza.TipArtiklas
                                             select artikal;
        }
        
        private void cmbTipArtikla_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            TipArtikla tipArtikla = this.cmbTipArtikla.SelectedItem as TipArtikla;
            if ((tipArtikla != null)) {
                var artikli =
                    from nazivArtikla in this.baza.Artikals
                    where (nazivArtikla.IDTipa == tipArtikla.ID)
                    select nazivArtikla;
                this.cmbNazivArtikla.ItemsSource = artikli;
            }
        }
        
        private void btnDodajStavku_Click(object sender, System.Windows.RoutedEventArgs e) {
            StavkaRacuna stavkaRacuna = new StavkaRacuna();
            Artikal artikal = this.cmbNazivArtikla.SelectedItem as Artikal;
            // Nothing is added before an article is picked.
            if ((artikal == null)) {
                return;
            }
            int kolicina;
            if ((int.TryParse(this.txtKolicina.Text, out kolicina) == false)) {
                MessageBox.Show("Niste uneli broj za kolicinu!");
                return;
            }
            stavkaRacuna.IDArtikla = artikal.ID;
            stavkaRacuna.Kolicina = kolicina;
            stavkeRacunaList.Add(stavkaRacuna);
        }
        
        private void btnStampajRacun_Click(object sender, System.Windows.RoutedEventArgs e) {
            napraviRacun();
            int idRacuna = this.novRacun.ID;
            foreach (StavkaRacuna sr in stavkeRacunaList) {
                sr.IDRacuna = idRacuna;
                this.baza.StavkaRacunas.InsertOnSubmit(sr);
                this.baza.SubmitChanges();
            }
            stavkeRacunaList.Clear();
            var stavkaArtikla =
                from sr in this.baza.StavkaRacunas
                where (sr.IDRacuna == idRacuna)
                join artikal in this.baza.Artikals on sr.IDArtikla equals artikal.ID
                select new {
                    NazivArtikla = artikal.NazivArtikla,
                    Kolicina = sr.Kolicina,
                    CenaPoKomadu = artikal.Cena,
                    CenaUkupno = (artikal.Cena * ((double)(sr.Kolicina)))
                };
            double ukupno = (from a in stavkaArtikla
                             select (double?)a.CenaUkupno).Sum() ?? 0;
            this.lvStavke.ItemsSource = stavkaArtikla;
            this.lbUkupno.Content = ("Ukupno: " + ukupno);
        }
        
        private void MenuItem_Click_1(object sender, System.Windows.RoutedEventArgs e) {
            MessageBox.Show("ElleRix Caffe - Marko Markovic 00/00");
        }
        
        private void MenuItem_Click_2(object sender, System.Windows.RoutedEventArgs e) {
            this.lbUkupno.Content = "Ukupno:";
            this.txtKolicina.Text = "";
            stavkeRacunaList.Clear();
            this.lvStavke.ItemsSource = null;
        }
        
        private void MenuItem_Click_3(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }
        
        private void MenuItem_Click_4(object sender, System.Windows.RoutedEventArgs e) {
            Pregled pregled = new Pregled(this.baza);
            pregled.Show();
        }
    }
}
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        bazaDataContext baza;
        
        public MainWindow() {
            this.InitializeComponent();
            this.baza = new bazaDataContext();
        }
        
        private void btnLogujSe_Click(object sender, System.Windows.RoutedEventArgs e) {
            string korisnickoIme = this.txtKorisnicko.Text;
            string lozinka = this.txtLozinka.Text;
            if (((korisnickoIme.Trim() != "") 
                        && (lozinka.Trim() != ""))) {
                var korisnici =
                    from korisnik in this.baza.Konobars
                    where ((korisnik.Username == korisnickoIme) 
                                && (korisnik.Password == lozinka))
                    select korisnik;
                if ((korisnici.Count() != 0)) {
                    Konobar konobar = korisnici.First();
                    PriraTro prozor = new PriraTro(this.baza, konobar);
                    prozor.Show();
                    this.Close();
                }
                else {
                    MessageBox.Show("Neispravno korisnicko ime/lozinka");
                }
            }
        }
    }
}
namespace Logovanje_PriraTro {
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows;
    
    
    public partial class Pregled : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        bazaDataContext baza;
        
        public Pregled() {
            this.InitializeComponent();
        }
        
        public Pregled(bazaDataContext baza) : 
                this() {
            this.baza = baza;
            popuniListView();
            dajNajboljeg();
        }
        
        /// <summary>
        /// Each waiter with what they sold.
        /// </summary>
        private void popuniListView() {
            this.lvKonobari.ItemsSource =
                from konobar in this.baza.Konobars
                select new {
                    Konobar = konobar.Username,
                    Prodato = konobar.Racuns.SelectMany((r) => r.StavkaRacunas).Sum((sr) => (double?)(sr.Kolicina * sr.Artikal.Cena)) ?? 0
                };
        }
        
        /// <summary>
        /// The waiter who sold most.
        /// </summary>
        private void dajNajboljeg() {
            this.lbnajboljiRadnik.Content = (
                from konobar in this.baza.Konobars
                orderby konobar.Racuns.SelectMany((r) => r.StavkaRacunas).Sum((sr) => (double?)(sr.Kolicina * sr.Artikal.Cena)) descending
                select konobar.Username).FirstOrDefault();
        }
        
        private void dpDatum_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if ((this.dpDatum.SelectedDate.HasValue == false)) {
                return;
            }
            DateTime datum = this.dpDatum.SelectedDate.Value;
            popuniListView(datum);
            popuniPrometNaDan();
        }
        
        private void popuniListView(DateTime datum) {
            var racuniNaDatum =
                from racun in this.baza.Racuns
                where (racun.DatumIzdavanja == datum)
                join stavka in this.baza.StavkaRacunas on racun.ID equals stavka.IDRacuna
                select new {
                    racun = racun,
                    stavka = stavka
                };
            var ukupanpromet =
                from h in racuniNaDatum
                join artikal in this.baza.Artikals on h.stavka.IDArtikla equals artikal.ID
                select new {
                    ukupno = (h.stavka.Kolicina * artikal.Cena)
                };
            double prom = ukupanpromet.Sum((x) => (double?)x.ukupno) ?? 0;
            this.lbPromet.Content = prom.ToString();
        }
        
        private void popuniPrometNaDan() {
        }
    }
}
namespace Logovanje_PriraTro.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Logovanje_PriraTro.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
