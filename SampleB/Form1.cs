/*
 * Designer-generated setup for a sample form whose controls are placed by CoolLayout1 rather than
 * by anchoring. While layout is suspended, the tab control is tied to all four form edges,
 * ListView2's left to ListView1's right, Button1's top to the tab control's bottom, and Button2's
 * right and top to Button1.
 */
namespace SampleB {
    
    public partial class Form1 {
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.TabControl _TabControl1;
        
        private System.Windows.Forms.TabPage _TabPage1;
        
        private System.Windows.Forms.ListView _ListView1;
        
        private System.Windows.Forms.ListView _ListView2;
        
        private System.Windows.Forms.TabPage _TabPage2;
        
        private System.Windows.Forms.TextBox _TextBox1;
        
        private System.Windows.Forms.ComboBox _ComboBox1;
        
        private System.Windows.Forms.ComboBox _ComboBox2;
        
        private System.Windows.Forms.ComboBox _ComboBox3;
        
        private System.Windows.Forms.TabPage _TabPage3;
        
        private System.Windows.Forms.Button _Button3;
        
        private System.Windows.Forms.Button _Button1;
        
        private System.Windows.Forms.Button _Button2;
        
        /// <summary>
        /// Built with the components container, which then owns and disposes it.
        /// </summary>
        private BradaFen.Windows.Forms.CoolLayout _CoolLayout1;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.ListView2 = new System.Windows.Forms.ListView();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.CoolLayout1 = new BradaFen.Windows.Forms.CoolLayout(this.components);
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.CoolLayout1.SetBottomOriginMode(this.TabControl1, BradaFen.Windows.Forms.VerticalOriginMode.Bottom);
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.CoolLayout1.SetLeftOriginMode(this.TabControl1, BradaFen.Windows.Forms.HorizontalOriginMode.Left);
            this.TabControl1.Location = new System.Drawing.Point(8, 8);
            this.TabControl1.Name = "TabControl1";
            this.CoolLayout1.SetRightOriginMode(this.TabControl1, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(384, 248);
            this.TabControl1.TabIndex = 0;
            this.CoolLayout1.SetTopOriginMode(this.TabControl1, BradaFen.Windows.Forms.VerticalOriginMode.Top);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.ListView2);
            this.TabPage1.Controls.Add(this.ListView1);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(376, 222);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "TabPage1";
            // 
            // ListView2
            // 
            this.CoolLayout1.SetBottomOriginMode(this.ListView2, BradaFen.Windows.Forms.VerticalOriginMode.Bottom);
            this.CoolLayout1.SetLeftOrigin(this.ListView2, this.ListView1);
            this.CoolLayout1.SetLeftOriginMode(this.ListView2, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.ListView2.Location = new System.Drawing.Point(192, 6);
            this.ListView2.Name = "ListView2";
            this.CoolLayout1.SetRightOriginMode(this.ListView2, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.ListView2.Size = new System.Drawing.Size(180, 208);
            this.ListView2.TabIndex = 1;
            this.CoolLayout1.SetTopOriginMode(this.ListView2, BradaFen.Windows.Forms.VerticalOriginMode.Top);
            // 
            // ListView1
            // 
            this.CoolLayout1.SetBottomOriginMode(this.ListView1, BradaFen.Windows.Forms.VerticalOriginMode.Bottom);
            this.ListView1.Location = new System.Drawing.Point(6, 6);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(180, 208);
            this.ListView1.TabIndex = 0;
            this.CoolLayout1.SetTopOriginMode(this.ListView1, BradaFen.Windows.Forms.VerticalOriginMode.Top);
            this.CoolLayout1.SetWidthMode(this.ListView1, BradaFen.Windows.Forms.SizeMode.Relative);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.ComboBox3);
            this.TabPage2.Controls.Add(this.ComboBox2);
            this.TabPage2.Controls.Add(this.ComboBox1);
            this.TabPage2.Controls.Add(this.TextBox1);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(376, 222);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "TabPage2";
            // 
            // ComboBox3
            // 
            this.CoolLayout1.SetLeftOrigin(this.ComboBox3, this.TextBox1);
            this.CoolLayout1.SetLeftOriginMode(this.ComboBox3, BradaFen.Windows.Forms.HorizontalOriginMode.Center);
            this.ComboBox3.Location = new System.Drawing.Point(100, 62);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(176, 21);
            this.ComboBox3.TabIndex = 3;
            // 
            // ComboBox2
            // 
            this.CoolLayout1.SetLeftOrigin(this.ComboBox2, this.ComboBox1);
            this.CoolLayout1.SetLeftOriginMode(this.ComboBox2, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.ComboBox2.Location = new System.Drawing.Point(188, 34);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(176, 21);
            this.ComboBox2.TabIndex = 2;
            this.CoolLayout1.SetWidthMode(this.ComboBox2, BradaFen.Windows.Forms.SizeMode.Relative);
            this.CoolLayout1.SetWidthOrigin(this.ComboBox2, this.ComboBox1);
            // 
            // ComboBox1
            // 
            this.ComboBox1.Location = new System.Drawing.Point(6, 34);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(176, 21);
            this.ComboBox1.TabIndex = 1;
            this.CoolLayout1.SetWidthMode(this.ComboBox1, BradaFen.Windows.Forms.SizeMode.Relative);
            // 
            // TextBox1
            // 
            this.CoolLayout1.SetLeftOriginMode(this.TextBox1, BradaFen.Windows.Forms.HorizontalOriginMode.Left);
            this.TextBox1.Location = new System.Drawing.Point(6, 6);
            this.TextBox1.Name = "TextBox1";
            this.CoolLayout1.SetRightOriginMode(this.TextBox1, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.TextBox1.Size = new System.Drawing.Size(364, 20);
            this.TextBox1.TabIndex = 0;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.Button3);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(376, 222);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "TabPage3";
            // 
            // Button3
            // 
            this.CoolLayout1.SetHorizontalPositioning(this.Button3, BradaFen.Windows.Forms.PositioningMode.Center);
            this.Button3.Location = new System.Drawing.Point(150, 100);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 0;
            this.Button3.Text = "Button3";
            this.CoolLayout1.SetVerticalPositioning(this.Button3, BradaFen.Windows.Forms.PositioningMode.Center);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(317, 264);
            this.Button1.Name = "Button1";
            this.CoolLayout1.SetRightOriginMode(this.Button1, BradaFen.Windows.Forms.HorizontalOriginMode.Right);
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Button1";
            this.CoolLayout1.SetTopOrigin(this.Button1, this.TabControl1);
            this.CoolLayout1.SetTopOriginMode(this.Button1, BradaFen.Windows.Forms.VerticalOriginMode.Bottom);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(236, 264);
            this.Button2.Name = "Button2";
            this.CoolLayout1.SetRightOrigin(this.Button2, this.Button1);
            this.CoolLayout1.SetRightOriginMode(this.Button2, BradaFen.Windows.Forms.HorizontalOriginMode.Left);
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Button2";
            this.CoolLayout1.SetTopOrigin(this.Button2, this.Button1);
            this.CoolLayout1.SetTopOriginMode(this.Button2, BradaFen.Windows.Forms.VerticalOriginMode.Top);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TabControl1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
