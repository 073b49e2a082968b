namespace SampleB {
    using System;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form {
        internal virtual System.Windows.Forms.Button Button2 {
            get { return this._Button2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Button2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            get { return this._TextBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TextBox1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.TabPage TabPage3 {
            get { return this._TabPage3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TabPage3 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox ComboBox3 {
            get { return this._ComboBox3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ComboBox3 = value;
            }
        }
        
        internal virtual System.Windows.Forms.TabPage TabPage2 {
            get { return this._TabPage2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TabPage2 = value;
            }
        }

        [STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
        
        internal virtual System.Windows.Forms.TabPage TabPage1 {
            get { return this._TabPage1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TabPage1 = value;
            }
        }
        
        internal virtual BradaFen.Windows.Forms.CoolLayout CoolLayout1 {
            get { return this._CoolLayout1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._CoolLayout1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ListView ListView1 {
            get { return this._ListView1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ListView1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ListView ListView2 {
            get { return this._ListView2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ListView2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.TabControl TabControl1 {
            get { return this._TabControl1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._TabControl1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Button Button1 {
            get { return this._Button1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Button1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Button Button3 {
            get { return this._Button3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Button3 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox ComboBox2 {
            get { return this._ComboBox2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ComboBox2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox ComboBox1 {
            get { return this._ComboBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ComboBox1 = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public Form1() : 
                base () {
            
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
