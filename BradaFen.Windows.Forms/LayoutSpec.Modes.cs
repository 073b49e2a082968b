/*
 * Defines the mode enums that the origin binds read, and a method that removes a control from
 * every edge and size reference a spec holds.
 */
using System.ComponentModel.Design;

using System.Windows.Forms;

namespace BradaFen.Windows.Forms
{
	public enum HorizontalOriginMode
	{
		Left,
		Center,
		Right,
		None
	}

	public enum VerticalOriginMode
	{
		Top,
		Center,
		Bottom,
		None
	}

	public enum SizeMode
	{
		Fixed,
		Relative
	}

	public enum PositioningMode
	{
		Center,
		Relative
	}

	public partial class LayoutSpec
	{
		/// <summary>
		/// Nulling a bind's control alone would make it fall back to the parent, so each matching
		/// reference also has its mode reset to None or Fixed, which turns that bind off.
		/// </summary>
		public void RemoveOrigin(Control ctrl)
		{
			if (LeftOrigin == ctrl)
			{
				LeftOrigin = null;
				LeftOriginMode = HorizontalOriginMode.None;
			}
			if (RightOrigin == ctrl)
			{
				RightOrigin = null;
				RightOriginMode = HorizontalOriginMode.None;
			}
			if (TopOrigin == ctrl)
			{
				TopOrigin = null;
				TopOriginMode = VerticalOriginMode.None;
			}
			if (BottomOrigin == ctrl)
			{
				BottomOrigin = null;
				BottomOriginMode = VerticalOriginMode.None;
			}
			if (WidthOrigin == ctrl)
			{
				WidthOrigin = null;
				WidthMode = SizeMode.Fixed;
			}
			if (HeightOrigin == ctrl)
			{
				HeightOrigin = null;
				HeightMode = SizeMode.Fixed;
			}
		}
	}
}
