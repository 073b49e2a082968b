/*
 * Checks the design-time behaviour that CoolLayoutDesigner adds on top of CoolLayout. Origins are
 * cleared when a component is destroyed, a change to a provided property re-records a control's
 * baseline, and the primary selection keeps the place it was moved to. The constructor builds a
 * 200x200 root form with two buttons side by side before each test.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BradaFen.Windows.Forms.Tests
{
	/// <summary>
	/// Hosts a CoolLayout and two buttons on Mono's DesignSurface, which creates the
	/// CoolLayoutDesigner from CoolLayout's Designer attribute.
	/// </summary>
	public class CoolLayoutDesignerTests
	{
		private DesignSurface surface = new DesignSurface();
		private IDesignerHost host;
		private CoolLayout layout;
		private Form form;
		private Button button1;
		private Button button2;

		public CoolLayoutDesignerTests()
		{
			surface.BeginLoad(typeof(Form));
			host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			form = (Form)host.RootComponent;
			form.ClientSize = new Size(200, 200);
			layout = (CoolLayout)host.CreateComponent(typeof(CoolLayout));
			button1 = (Button)host.CreateComponent(typeof(Button));
			button2 = (Button)host.CreateComponent(typeof(Button));
			button1.Bounds = new Rectangle(10, 10, 50, 20);
			button2.Bounds = new Rectangle(70, 10, 50, 20);
			form.Controls.Add(button1);
			form.Controls.Add(button2);
		}

		private void SetProperty(Control control, string name, object value)
		{
			// Goes through TypeDescriptor so the change is made the way the property grid makes
			// it, including the extender properties that CoolLayout provides.
			TypeDescriptor.GetProperties(control)[name].SetValue(control, value);
		}

		[Fact]
		public void DestroyedControlIsRemovedAsOrigin()
		{
			IDesigner designer = host.GetDesigner(layout);
			Assert.IsType<BradaFen.Windows.Forms.Design.CoolLayoutDesigner>(designer);
			SetProperty(button2, "LeftOrigin", button1);
			SetProperty(button2, "LeftOriginMode", HorizontalOriginMode.Right);
			host.DestroyComponent(button1);
			Assert.NotSame(button1, layout.GetLeftOrigin(button2));
			Assert.Equal(HorizontalOriginMode.None, layout.GetLeftOriginMode(button2));
			host.DestroyComponent(layout);
			Assert.Null(designer.Component);
		}

		[Fact]
		public void ProvidedPropertyChangeTakesTheCurrentBoundsAsBaseline()
		{
			SetProperty(button1, "LeftOriginMode", HorizontalOriginMode.Left);
			form.SuspendLayout();
			button1.Left = 40;
			// Text is not a provided property, so the baseline stays at 10 and the next layout
			// puts the button back there.
			SetProperty(button1, "Text", "Moved");
			form.ResumeLayout();
			Assert.Equal(10, button1.Left);
			form.SuspendLayout();
			button1.Left = 40;
			// Changing a provided property takes the moved position, 40, as the new baseline.
			SetProperty(button1, "TopOriginMode", VerticalOriginMode.Top);
			form.ResumeLayout();
			Assert.Equal(40, button1.Left);
		}

		[Fact]
		public void PrimarySelectionKeepsItsNewPlace()
		{
			ISelectionService selection = (ISelectionService)host.GetService(typeof(ISelectionService));
			SetProperty(button1, "LeftOriginMode", HorizontalOriginMode.Left);
			SetProperty(button2, "LeftOriginMode", HorizontalOriginMode.Left);
			selection.SetSelectedComponents(new object[] { button1 });
			button1.Left = 40;
			button2.Left = 100;
			// Only the selected button keeps its new left of 40; button2 is not selected, so it is
			// returned to its baseline of 70.
			form.PerformLayout();
			Assert.Equal(40, button1.Left);
			Assert.Equal(70, button2.Left);
			selection.SetSelectedComponents(new object[] { form });
			// After the selection moves on, button1 stays at 40, so its new place became its
			// baseline.
			form.PerformLayout();
			Assert.Equal(40, button1.Left);
		}
	}
}
