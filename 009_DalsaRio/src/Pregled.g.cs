#pragma warning disable 1591

namespace DalsaRio {
    
    
    /// <summary>
    /// Pregled
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class Pregled : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        internal System.Windows.Controls.ListView LVpregledRacuna;
        
        internal System.Windows.Controls.Label LBukupanPromet;
        
        internal System.Windows.Controls.Label LBnajRadnik;
        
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
            System.Uri resourceLocater = new System.Uri("/DalsaRio;component/pregled.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Pregled.xaml"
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
            this.LVpregledRacuna = ((System.Windows.Controls.ListView)(target));
            return;
            case 2:
            this.LBukupanPromet = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.LBnajRadnik = ((System.Windows.Controls.Label)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
