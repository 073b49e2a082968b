/*
 * Joins a layout spec for one control to a shared container of specs and to the parent's Layout
 * event. On each parent layout, DoControlLayout first lays out the specs of the controls this one
 * refers to. It then either records initial bounds on the first pass or applies the binds.
 * ResetInitialSpecValues re-records those bounds and cascades into specs of controls nested inside
 * this one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace BradaFen.Windows.Forms
{
	[ToolboxItem(false)]
	public partial class LayoutSpec : IComponent, IDisposable
	{
		private LayoutSpec.OriginsContainer origins;
		public LayoutSpec.OriginsContainer Origins
		{
			get
			{
				return origins;
			}
		}
		private IContainer container;
		public LayoutSpec(IContainer container, Control control)
		{
			this.container = container;
			// All specs join the same container, and the layout and reset loops cast each of its
			// components to LayoutSpec.
			container.Add(this);
			// The handlers are created before the binds because the bind constructors subscribe
			// them to the control and its parent.
			ControlParentChangedHandler = new EventHandler(OnControlParentChanged);
			DoControlLayoutHandler = new LayoutEventHandler(DoControlLayout);
			origins = new OriginsContainer(this, control);
		}
		internal EventHandler ControlParentChangedHandler;
		internal LayoutEventHandler DoControlLayoutHandler;
		#region IComponent Members
		ISite site = null;
		public ISite Site
		{
			get
			{
				return site;
			}
			set
			{
				site = value;
			}
		}

		#endregion
		private EventHandler disposed;
		public event EventHandler Disposed
		{
			add
			{
				disposed += value;
			}
			remove
			{
				disposed -= value;
			}
		}
		public void Dispose()
		{
			if (origins != null)
			{
				origins.Dispose();
				origins = null;

				if (disposed != null) disposed(this, EventArgs.Empty);
			}
		}
		public Control Control
		{
			get
			{
				return origins.ControlBind.Control;
			}
		}
		public void ResetInitialSpecValues()
		{
			// Rebinding ParentBind also moves the Layout subscription to the current parent.
			// ParentBind is enumerated first, so the other binds can fall back to its freshly
			// recorded InitialBounds.
			Control parent = origins.ParentBind.Control = Control.Parent;
			if (parent != null)
			{
				foreach (OriginBind origin in origins)
					origin.ResetInitialBounds();
				foreach (LayoutSpec innerSpec in container.Components)
				{
					// Specs whose parent is this control or a control nested in it are reset too,
					// since their reference bounds were measured inside it.
					if (this.Control.Contains(innerSpec.Origins.ParentBind.Control))
					{
						innerSpec.ResetInitialSpecValues();
					}
				}
			}
		}

		void OnControlParentChanged(object sender, EventArgs e)
		{
			try
			{
				// Keeps the Layout subscription on whichever control now holds the target.
				origins.ParentBind.Control = Control.Parent;
			}
			catch
			{
			}
		}
		private bool inLayoutLoop = false;

		internal void DoControlLayout(object sender, LayoutEventArgs e)
		{
			// inLayoutLoop stops re-entry: the loop below reaches this spec again through
			// ControlBind, and that call returns here.
			if (inLayoutLoop || Control == null) return;
			if (Control.Site != null && Control.Site.DesignMode)
			{
				// While the control is the designer's primary selection, its bounds are
				// re-recorded instead of applied, so moving it there sets a new baseline.
				if (((ISelectionService)(Control.Site.GetService(typeof(ISelectionService)))).PrimarySelection == Control)
				{
					ResetInitialSpecValues();
					return;
				}
			}
			if (Control.Parent == null) return;
			inLayoutLoop = true;
			try
			{
				Control.Parent.SuspendLayout();
				foreach (LayoutSpec.OriginBind bind in Origins)
				{
					// Reference controls that have a spec are laid out first, so this spec reads
					// their updated bounds.
					if (bind.Control.IsHandleCreated)
					{
						foreach (LayoutSpec spec in container.Components)
						{
							if (spec.Control == bind.Control)
							{
								spec.DoControlLayout(sender, e);
								break;
							}
						}
					}
				}
				// An empty parent record means no reset has run yet, so the first pass records
				// bounds instead of moving anything.
				if (Origins.ParentBind.InitialBounds.IsEmpty)
				{
					ResetInitialSpecValues();
				}
				else
				{
					origins.ControlBind.Apply();
				}
			}
			catch
			{
			}
			// The flag is cleared after the try block so that an exception cannot leave it set.
			inLayoutLoop = false;
			Control.Parent.ResumeLayout();
		}
		private void SetOrigin(Origin origin, Control value)
		{
			origins[origin].Control = value;
		}
		private PositioningMode horizontalPositioning = PositioningMode.Relative;
		public PositioningMode HorizontalPositioning
		{
			get
			{
				return horizontalPositioning;
			}
			set
			{
				horizontalPositioning = value;
			}
		}
		private PositioningMode verticalPositioning = PositioningMode.Relative;
		public PositioningMode VerticalPositioning
		{
			get
			{
				return verticalPositioning;
			}
			set
			{
				verticalPositioning = value;
			}
		}
		public Control LeftOrigin
		{
			get
			{
				return origins.LeftBind.Control;
			}
			set
			{
				SetOrigin(Origin.Left, value);
			}
		}
		public HorizontalOriginMode LeftOriginMode
		{
			get
			{
				return origins.LeftBind.Mode;
			}
			set
			{
				origins.LeftBind.Mode = value;
			}
		}
		public Control RightOrigin
		{
			get
			{
				return origins.RightBind.Control;
			}
			set
			{
				SetOrigin(Origin.Right, value);
			}
		}
		public HorizontalOriginMode RightOriginMode
		{
			get
			{
				return origins.RightBind.Mode;
			}
			set
			{
				origins.RightBind.Mode = value;
			}
		}
		public Control TopOrigin
		{
			get
			{
				return origins.TopBind.Control;
			}
			set
			{
				SetOrigin(Origin.Top, value);
			}
		}
		public VerticalOriginMode TopOriginMode
		{
			get
			{
				return origins.TopBind.Mode;
			}
			set
			{
				origins.TopBind.Mode = value;
			}
		}
		public Control BottomOrigin
		{
			get
			{
				return origins.BottomBind.Control;
			}
			set
			{
				SetOrigin(Origin.Bottom, value);
			}
		}
		public VerticalOriginMode BottomOriginMode
		{
			get
			{
				return origins.BottomBind.Mode;
			}
			set
			{
				origins.BottomBind.Mode = value;
			}
		}
		public Control WidthOrigin
		{
			get
			{
				return origins.WidthBind.Control;
			}
			set
			{
				SetOrigin(Origin.Width, value);
			}
		}
		public SizeMode WidthMode
		{
			get
			{
				return origins.WidthBind.Mode;
			}
			set
			{
				origins.WidthBind.Mode = value;
			}
		}
		public Control HeightOrigin
		{
			get
			{
				return origins.HeightBind.Control;
			}
			set
			{
				SetOrigin(Origin.Height, value);
			}
		}
		public SizeMode HeightMode
		{
			get
			{
				return origins.HeightBind.Mode;
			}
			set
			{
				origins.HeightBind.Mode = value;
			}
		}
	}
}
