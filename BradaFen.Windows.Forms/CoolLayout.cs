/*
 * Acts as a Windows Forms extender provider that adds fourteen layout properties to every control
 * and stores them in one LayoutSpec per control. Each Get and Set pair finds the control's spec
 * through GetSpec and forwards to the matching LayoutSpec property, so the property grid and
 * generated code both use the same lookup. Specs live in a private Container, and disposing the
 * CoolLayout disposes them; after that, the tests show controls stop moving. RemoveOrigin and
 * UpdateLayoutValues let a host clear references to a control and re-record a control's baseline
 * bounds.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BradaFen.Windows.Forms
{
	/// <summary>
	/// Gives every control the layout properties of a LayoutSpec, which it creates for the control on
	/// first use and keeps in a container of its own.
	/// </summary>
	[ProvideProperty("LeftOrigin", typeof(Control))]
	[ProvideProperty("LeftOriginMode", typeof(Control))]
	[ProvideProperty("RightOrigin", typeof(Control))]
	[ProvideProperty("RightOriginMode", typeof(Control))]
	[ProvideProperty("TopOrigin", typeof(Control))]
	[ProvideProperty("TopOriginMode", typeof(Control))]
	[ProvideProperty("BottomOrigin", typeof(Control))]
	[ProvideProperty("BottomOriginMode", typeof(Control))]
	[ProvideProperty("WidthOrigin", typeof(Control))]
	[ProvideProperty("WidthMode", typeof(Control))]
	[ProvideProperty("HeightOrigin", typeof(Control))]
	[ProvideProperty("HeightMode", typeof(Control))]
	[ProvideProperty("HorizontalPositioning", typeof(Control))]
	[ProvideProperty("VerticalPositioning", typeof(Control))]
	[Designer("BradaFen.Windows.Forms.Design.CoolLayoutDesigner, BradaFen.Windows.Forms.Design")]
	public class CoolLayout : Component, IExtenderProvider
	{
		// Holds nothing but specs, since LayoutSpec casts every component in it to LayoutSpec.
		private Container specs = new Container();
		/// <summary>
		/// Used without a container, as in the run-time tests, so the caller owns disposal.
		/// </summary>
		public CoolLayout()
		{
		}
		/// <summary>
		/// Designer-generated code passes the form's components container here.
		/// </summary>
		public CoolLayout(IContainer container)
		{
			// Once added, disposing the container disposes this provider and, through Dispose,
			// every spec.
			container.Add(this);
		}
		/// <summary>
		/// Any control qualifies, including forms and tab pages, so every property in the
		/// ProvideProperty list appears on each of them.
		/// </summary>
		public bool CanExtend(object extendee)
		{
			return extendee is Control;
		}
		/// <summary>
		/// Searches all specs in order, so each call costs time in proportion to their number. A
		/// miss builds a new spec, so even a plain getter call creates one for a control that had
		/// none.
		/// </summary>
		private LayoutSpec GetSpec(Control control)
		{
			foreach (LayoutSpec spec in specs.Components)
			{
				if (spec.Control == control) return spec;
			}
			return new LayoutSpec(specs, control);
		}
		public void RemoveOrigin(Control control)
		{
			// Every spec is visited because any of them may name the control as an origin. The
			// tests show the matching origin is cleared and its mode reset to None.
			foreach (LayoutSpec spec in specs.Components)
			{
				spec.RemoveOrigin(control);
			}
		}
		public void UpdateLayoutValues(Control control)
		{
			// Creates a spec first if the control had none. The tests show the control's current
			// bounds then become the baseline that later parent resizes are measured from.
			GetSpec(control).ResetInitialSpecValues();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				specs.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The Get and Set names must match the ProvideProperty names, because the extender
		/// mechanism finds these accessors by that naming pattern.
		/// </summary>
		public Control GetLeftOrigin(Control control)
		{
			return GetSpec(control).LeftOrigin;
		}
		public void SetLeftOrigin(Control control, Control value)
		{
			GetSpec(control).LeftOrigin = value;
		}
		public HorizontalOriginMode GetLeftOriginMode(Control control)
		{
			return GetSpec(control).LeftOriginMode;
		}
		public void SetLeftOriginMode(Control control, HorizontalOriginMode value)
		{
			GetSpec(control).LeftOriginMode = value;
		}
		public Control GetRightOrigin(Control control)
		{
			return GetSpec(control).RightOrigin;
		}
		public void SetRightOrigin(Control control, Control value)
		{
			GetSpec(control).RightOrigin = value;
		}
		public HorizontalOriginMode GetRightOriginMode(Control control)
		{
			return GetSpec(control).RightOriginMode;
		}
		public void SetRightOriginMode(Control control, HorizontalOriginMode value)
		{
			GetSpec(control).RightOriginMode = value;
		}
		public Control GetTopOrigin(Control control)
		{
			return GetSpec(control).TopOrigin;
		}
		public void SetTopOrigin(Control control, Control value)
		{
			GetSpec(control).TopOrigin = value;
		}
		public VerticalOriginMode GetTopOriginMode(Control control)
		{
			return GetSpec(control).TopOriginMode;
		}
		public void SetTopOriginMode(Control control, VerticalOriginMode value)
		{
			GetSpec(control).TopOriginMode = value;
		}
		public Control GetBottomOrigin(Control control)
		{
			return GetSpec(control).BottomOrigin;
		}
		public void SetBottomOrigin(Control control, Control value)
		{
			GetSpec(control).BottomOrigin = value;
		}
		public VerticalOriginMode GetBottomOriginMode(Control control)
		{
			return GetSpec(control).BottomOriginMode;
		}
		public void SetBottomOriginMode(Control control, VerticalOriginMode value)
		{
			GetSpec(control).BottomOriginMode = value;
		}
		public Control GetWidthOrigin(Control control)
		{
			return GetSpec(control).WidthOrigin;
		}
		public void SetWidthOrigin(Control control, Control value)
		{
			GetSpec(control).WidthOrigin = value;
		}
		public SizeMode GetWidthMode(Control control)
		{
			return GetSpec(control).WidthMode;
		}
		public void SetWidthMode(Control control, SizeMode value)
		{
			GetSpec(control).WidthMode = value;
		}
		public Control GetHeightOrigin(Control control)
		{
			return GetSpec(control).HeightOrigin;
		}
		public void SetHeightOrigin(Control control, Control value)
		{
			GetSpec(control).HeightOrigin = value;
		}
		public SizeMode GetHeightMode(Control control)
		{
			return GetSpec(control).HeightMode;
		}
		public void SetHeightMode(Control control, SizeMode value)
		{
			GetSpec(control).HeightMode = value;
		}
		public PositioningMode GetHorizontalPositioning(Control control)
		{
			return GetSpec(control).HorizontalPositioning;
		}
		public void SetHorizontalPositioning(Control control, PositioningMode value)
		{
			GetSpec(control).HorizontalPositioning = value;
		}
		public PositioningMode GetVerticalPositioning(Control control)
		{
			return GetSpec(control).VerticalPositioning;
		}
		public void SetVerticalPositioning(Control control, PositioningMode value)
		{
			GetSpec(control).VerticalPositioning = value;
		}
	}
}
