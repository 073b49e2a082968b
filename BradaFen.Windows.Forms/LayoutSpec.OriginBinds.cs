/*
 * Positions and sizes one control relative to other controls or to its parent, using eight bind
 * objects stored in a fixed order. Each bind records its reference control's bounds in
 * InitialBounds. On Apply, it shifts or scales the target control so that the target keeps its
 * initial offset or ratio to the reference as the reference's CurrentBounds change.
 * ControlBind.Apply drives one pass: width and height first, then left and right, then top and
 * bottom, or centering in the parent. A bind with no control of its own falls back to the target
 * control's parent.
 */
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace BradaFen.Windows.Forms
{
	public partial class LayoutSpec
	{
		/// <summary>
		/// The values match the order in which OriginsContainer adds its binds, so a value cast to
		/// int is that bind's index; EOF is one past the last.
		/// </summary>
		public enum Origin
		{
			Parent,
			Control,
			Left,
			Top,
			Right,
			Bottom,
			Width,
			Height,
			EOF
		}


		[ToolboxItem(false)]
		public abstract class OriginBind : IComponent, IDisposable
		{
			protected LayoutSpec spec;
			protected Control control = null;
			public abstract void Apply();
			/// <summary>
			/// Set by ResetInitialBounds, and Apply compares CurrentBounds against it; it stays
			/// Empty until the first reset.
			/// </summary>
			public Rectangle InitialBounds = Rectangle.Empty;



			public OriginBind(Control control, LayoutSpec spec)
			{
				this.spec = spec;
				Control = control;
			}
			/// <summary>
			/// With no control set, the getter yields the parent of the spec's target control, so
			/// an unset edge or size bind refers to the parent. The setter moves event
			/// subscriptions from the old control to the new one.
			/// </summary>
			public Control Control
			{
				get
				{
					if (control != null) return control;
					if (spec.Control != null) return spec.Control.Parent;
					return null;
				}
				set
				{
					DetachControlEvents();
					control = value;
					AttachControlEvents();
				}
			}
			public virtual Rectangle CurrentBounds
			{
				get
				{
					// The parent is measured by its client rectangle, whose left and top are 0 in
					// the coordinates its children are placed in.
					if (Control == null || Control == spec.Origins.ParentBind.Control) return spec.Origins.ParentBind.CurrentBounds;
					return Control.Bounds;
				}
			}
			protected virtual void AttachControlEvents()
			{
			}
			protected virtual void DetachControlEvents()
			{
			}
			public virtual void ResetInitialBounds()
			{
				InitialBounds = Control != null && Control != spec.Origins.ParentBind.Control ? Control.Bounds : spec.Origins.ParentBind.InitialBounds;
			}
			#region IComponent Members

			public event EventHandler Disposed;

			public void Dispose()
			{
				// The spec check means a second Dispose does nothing, so Disposed is raised only
				// once.
				if (spec != null)
				{
					DetachControlEvents();
					spec = null;

					if (Disposed != null) Disposed(this, EventArgs.Empty);
				}
			}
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

			public virtual bool Effective { get { return Control != null; } }
		}
		public class ControlBind : OriginBind
		{
			public ControlBind(Control control, LayoutSpec spec) : base(control, spec)
			{
			}
			public override bool Effective
			{
				get
				{
					// Layout runs only while the target control sits in a parent.
					return Control.Parent != null;
				}
			}
			public override void Apply()
			{
				if (Effective)
				{
					// Sizes are applied before positions because centering reads the new Width and
					// Height, and RightBind and BottomBind read the Left and Top that LeftBind and
					// TopBind have just set.
					spec.Origins.WidthBind.Apply();
					spec.Origins.HeightBind.Apply();

					if (spec.HorizontalPositioning == PositioningMode.Relative)
					{
						spec.Origins.LeftBind.Apply();
						spec.Origins.RightBind.Apply();
					}
					else
					{
						// Center mode ignores the edge binds; for example, client width 300 and
						// control width 100 give Left 100.
						Control.Left = (Control.Parent.ClientRectangle.Width - Control.Width) / 2;
					}
					if (spec.VerticalPositioning == PositioningMode.Relative)
					{
						spec.Origins.TopBind.Apply();
						spec.Origins.BottomBind.Apply();
					}
					else
					{
						Control.Top = (Control.Parent.ClientRectangle.Height - Control.Height) / 2;
					}
				}
			}
			protected override void AttachControlEvents()
			{
				base.AttachControlEvents();
				if (control != null)
				{
					// A parent change calls back into the spec so that ParentBind follows the new
					// parent.
					control.ParentChanged += spec.ControlParentChangedHandler;
				}
			}
			protected override void DetachControlEvents()
			{
				base.DetachControlEvents();
				if (control != null)
				{
					control.ParentChanged -= spec.ControlParentChangedHandler;
				}
			}
		}

		public class ParentBind : OriginBind
		{
			public ParentBind(Control control, LayoutSpec spec) : base(control, spec) { }
			protected override void AttachControlEvents()
			{
				base.AttachControlEvents();
				if (control != null)
				{
					// A Layout event on the parent starts a layout pass for this spec.
					control.Layout += spec.DoControlLayoutHandler;
				}
			}
			protected override void DetachControlEvents()
			{
				base.DetachControlEvents();
				if (control != null)
				{
					control.Layout -= spec.DoControlLayoutHandler;
				}
			}
			public override void ResetInitialBounds()
			{
				InitialBounds = Control.ClientRectangle;
			}
			public override void Apply()
			{
				//do nothing
			}
			public override Rectangle CurrentBounds
			{
				get
				{
					if (Control == null)
						return Rectangle.Empty;
					return Control.ClientRectangle;
				}
			}
		}

		public abstract class HorizontalOriginBind : OriginBind
		{
			/// <summary>
			/// None, the default, keeps the bind from having any effect even when Control falls
			/// back to the parent.
			/// </summary>
			public HorizontalOriginMode Mode = HorizontalOriginMode.None;
			public HorizontalOriginBind(LayoutSpec spec)
				: base(null, spec)
			{
			}
			public override bool Effective
			{
				get
				{
					return Control != null && Mode != HorizontalOriginMode.None;
				}
			}
		}

		public class LeftOriginBind : HorizontalOriginBind
		{
			public LeftOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			public override void Apply()
			{
				if (Effective)
				{
					if (Mode == HorizontalOriginMode.Left)
					{
						// Left mode keeps the gap from the reference's left edge: reference
						// initial Left 10 and control Left 50 give Left 70 once the reference is
						// at 30.
						spec.Control.Left = (this.CurrentBounds.Left + spec.Origins.ControlBind.InitialBounds.Left) - this.InitialBounds.Left;
					}
					else if (Mode == HorizontalOriginMode.Right)
					{
						// Right mode keeps the gap to the reference's right edge, so with the
						// parent as reference the control follows the parent's right side.
						spec.Control.Left = (this.CurrentBounds.Right + spec.Origins.ControlBind.InitialBounds.Left) - this.InitialBounds.Right;
					}
					else
					{
						// Only Center reaches here, since None is not Effective; it keeps the
						// offset from the reference's horizontal midpoint, halving with integer
						// division.
						spec.Control.Left = ((this.CurrentBounds.Left + (this.CurrentBounds.Width / 2)) + spec.Origins.ControlBind.InitialBounds.Left) - this.InitialBounds.Left - (this.InitialBounds.Width / 2);
					}
				}
			}
		}

		public class RightOriginBind : HorizontalOriginBind
		{
			public RightOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			public override void Apply()
			{
				if (Effective)
				{
					int x;
					if (Mode == HorizontalOriginMode.Left)
					{
						x = this.CurrentBounds.Left + spec.Origins.ControlBind.InitialBounds.Right - this.InitialBounds.Left;
					}
					else if (Mode == HorizontalOriginMode.Right)
					{
						x = (this.CurrentBounds.Right + spec.Origins.ControlBind.InitialBounds.Right) - this.InitialBounds.Right;
					}
					else
					{
						x = ((this.CurrentBounds.Left + (this.CurrentBounds.Width / 2)) + spec.Origins.ControlBind.InitialBounds.Right) - this.InitialBounds.Left - (this.InitialBounds.Width / 2);
					}
					// x is where the control's right edge should go. If the left edge is also
					// bound, the control stretches; otherwise it keeps its width and slides. For
					// example, in Right mode with parent client width 400 growing to 500 and
					// initial right 380, x = 480.
					if (spec.Origins.LeftBind.Effective)
					{
						spec.Control.Width = x - spec.Control.Left;
					}
					else
					{
						spec.Control.Left = x - spec.Control.Width;
					}
				}
			}
		}

		public abstract class VerticalOriginBind : OriginBind
		{
			public VerticalOriginMode Mode = VerticalOriginMode.None;
			public VerticalOriginBind(LayoutSpec spec)
				: base(null, spec)
			{
			}
			public override bool Effective
			{
				get
				{
					return Control != null && Mode != VerticalOriginMode.None;
				}
			}
		}

		public class TopOriginBind : VerticalOriginBind
		{
			public TopOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			/// <summary>
			/// Follows the same rules as LeftOriginBind, applied to Top and heights.
			/// </summary>
			public override void Apply()
			{
				if (Effective)
				{
					if (Mode == VerticalOriginMode.Top)
					{
						spec.Control.Top = (this.CurrentBounds.Top + spec.Origins.ControlBind.InitialBounds.Top) - this.InitialBounds.Top;
					}
					else if (Mode == VerticalOriginMode.Bottom)
					{
						spec.Control.Top = (this.CurrentBounds.Bottom + spec.Origins.ControlBind.InitialBounds.Top) - this.InitialBounds.Bottom;
					}
					else
					{
						spec.Control.Top = ((this.CurrentBounds.Top + (this.CurrentBounds.Height / 2)) + spec.Origins.ControlBind.InitialBounds.Top) - this.InitialBounds.Top - (this.InitialBounds.Height / 2);
					}
				}
			}
		}

		public class BottomOriginBind : VerticalOriginBind
		{
			public BottomOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			public override void Apply()
			{
				if (Effective)
				{
					int y;
					if (Mode == VerticalOriginMode.Top)
					{
						y = this.CurrentBounds.Top + spec.Origins.ControlBind.InitialBounds.Bottom - this.InitialBounds.Top;
					}
					else if (Mode == VerticalOriginMode.Bottom)
					{
						y = this.CurrentBounds.Bottom + spec.Origins.ControlBind.InitialBounds.Bottom - this.InitialBounds.Bottom;
					}
					else
					{
						y = ((this.CurrentBounds.Top + (this.CurrentBounds.Height / 2)) + spec.Origins.ControlBind.InitialBounds.Bottom) - this.InitialBounds.Top - (this.InitialBounds.Height / 2);
					}
					// Makes the same stretch-or-slide choice as RightOriginBind, decided by
					// whether TopBind is effective.
					if (spec.Origins.TopBind.Effective)
					{
						spec.Control.Height = y - spec.Control.Top;
					}
					else
					{
						spec.Control.Top = y - spec.Control.Height;
					}
				}
			}
		}

		public abstract class SizeOriginBind : OriginBind
		{
			/// <summary>
			/// Fixed, the default, leaves the size alone; Relative scales it.
			/// </summary>
			public SizeMode Mode = SizeMode.Fixed;
			public SizeOriginBind(LayoutSpec spec)
				: base(null, spec)
			{
			}
			public override void  ResetInitialBounds()
			{
 	 			if (Control == null || Control == spec.Origins.ParentBind.Control)
				{
					InitialBounds = spec.Origins.ParentBind.InitialBounds;
				}
				else
				{
					base.ResetInitialBounds();
				}
			}
			public override bool Effective
			{
				get
				{
					return Control != null && Mode != SizeMode.Fixed;
				}
			}
			public override Rectangle CurrentBounds
			{
				get
				{
					// When the reference is the target's own parent, its client area is used; any
					// other control is measured by its outer Bounds.
					if (spec.Control.Parent != Control) return Control.Bounds;
					return Control.ClientRectangle;
				}
			}
		}

		public class WidthOriginBind : SizeOriginBind
		{
			public WidthOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			public override void Apply()
			{
				if (Effective)
				{
					// Multiplying before dividing keeps integer precision: with reference initial
					// width 400, control 100, and the reference now 600, the result is 600*100/400
					// = 150, whereas dividing first would give 1*100 = 100.
					spec.Control.Width = this.CurrentBounds.Width * spec.Origins.ControlBind.InitialBounds.Width / this.InitialBounds.Width;
				}
			}
		}

		public class HeightOriginBind : SizeOriginBind
		{
			public HeightOriginBind(LayoutSpec spec) : base(spec)
			{
			}
			public override void Apply()
			{
				if (Effective)
				{
					spec.Control.Height = this.CurrentBounds.Height * spec.Origins.ControlBind.InitialBounds.Height / this.InitialBounds.Height;
				}
			}
		}

		public class OriginsContainer : Container, IEnumerable
		{
			public OriginsContainer(LayoutSpec spec, Control control)
			{
				// These adds must follow the Origin enum order, because the indexer and the typed
				// properties find binds by position. Enumeration also follows this order, so
				// ParentBind comes first.
				Add(new ParentBind(control.Parent, spec));
				Add(new ControlBind(control, spec));
				Add(new LeftOriginBind(spec));
				Add(new TopOriginBind(spec));
				Add(new RightOriginBind(spec));
				Add(new BottomOriginBind(spec));
				Add(new WidthOriginBind(spec));
				Add(new HeightOriginBind(spec));
			}
			public OriginBind this[Origin index]
			{
				get
				{
					return (OriginBind)Components[(int)index];
				}
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return Components.GetEnumerator();
			}

			#endregion

			public ControlBind ControlBind
			{
				get { return (ControlBind)this[Origin.Control]; }
			}
			public ParentBind ParentBind
			{
				get { return (ParentBind)this[Origin.Parent]; }
			}
			public HorizontalOriginBind LeftBind
			{
				get { return (HorizontalOriginBind)this[Origin.Left]; }
			}
			public VerticalOriginBind TopBind
			{
				get { return (VerticalOriginBind)this[Origin.Top]; }
			}
			public HorizontalOriginBind RightBind
			{
				get { return (HorizontalOriginBind)this[Origin.Right]; }
			}
			public VerticalOriginBind BottomBind
			{
				get { return (VerticalOriginBind)this[Origin.Bottom]; }
			}
			public SizeOriginBind WidthBind
			{
				get { return (SizeOriginBind)this[Origin.Width]; }
			}
			public SizeOriginBind HeightBind
			{
				get { return (SizeOriginBind)this[Origin.Height]; }
			}
		}
	}
}
