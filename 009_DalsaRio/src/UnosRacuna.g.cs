#pragma warning disable 1591

namespace DalsaRio {
    
    
    /// <summary>
    /// UnosRacuna
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class UnosRacuna : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        internal System.Windows.Controls.Label LBukupno;
        
        internal System.Windows.Controls.Label LBkonobar;
        
        internal System.Windows.Controls.ComboBox CBtipArtikla;
        
        internal System.Windows.Controls.ComboBox CBnazivArtikla;
        
        internal System.Windows.Controls.TextBox TBkolicina;
        
        internal System.Windows.Controls.Button Bdodaj;
        
        internal System.Windows.Controls.ListView LVracun;
        
        internal System.Windows.Controls.Button Bstampaj;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/DalsaRio;component/unosracuna.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\UnosRacuna.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 30 "..\..\UnosRacuna.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.NovRacun);
            
            #line default
            #line hidden
            return;
            case 2:
            
            #line 31 "..\..\UnosRacuna.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.PregledClick);
            
            #line default
            #line hidden
            return;
            case 3:
            
            #line 32 "..\..\UnosRacuna.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.Izlaz_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 33 "..\..\UnosRacuna.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.About_Click);
            
            #line default
            #line hidden
            return;
            case 5:
            this.LBukupno = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.LBkonobar = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.CBtipArtikla = ((System.Windows.Controls.ComboBox)(target));
            
            #line 47 "..\..\UnosRacuna.xaml"
            this.CBtipArtikla.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ComboBox_tipArtikla_selectionChanged);
            
            #line default
            #line hidden
            return;
            case 8:
            this.CBnazivArtikla = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 9:
            this.TBkolicina = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.Bdodaj = ((System.Windows.Controls.Button)(target));
            
            #line 50 "..\..\UnosRacuna.xaml"
            this.Bdodaj.Click += new System.Windows.RoutedEventHandler(this.Bdodaj_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.LVracun = ((System.Windows.Controls.ListView)(target));
            return;
            case 12:
            this.Bstampaj = ((System.Windows.Controls.Button)(target));
            
            #line 52 "..\..\UnosRacuna.xaml"
            this.Bstampaj.Click += new System.Windows.RoutedEventHandler(this.Bstampaj_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
