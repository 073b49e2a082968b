/*
 * Exercises CoolLayout at run time on a plain form. Each test adds buttons to a 200x200 client
 * area, sets provided properties, shows and resizes the form, then checks the resulting bounds.
 * Cases cover edge modes, relative size, centering, origin chains, reparenting, cleared origins,
 * re-baselining, disposal and the sample form. Tests run one at a time across the assembly.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradaFen.Windows.Forms.Tests
{
	public class CoolLayoutTests
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so each test gets a fresh layout and
		/// form.
		/// </summary>
		private CoolLayout layout = new CoolLayout();
		private Form form = new Form { ClientSize = new Size(200, 200) };

		/// <summary>
		/// Puts a control on the form, a container whose client area is 200x200.
		/// </summary>
		private T Add<T>(T control, int x, int y, int width, int height) where T : Control
		{
			control.Bounds = new Rectangle(x, y, width, height);
			form.Controls.Add(control);
			return control;
		}

		/// <summary>
		/// Shows the form, whose first layout records the baseline, then resizes it.
		/// </summary>
		private void ShowAndResize(int width, int height)
		{
			form.Show();
			// Resizing while suspended lays the form out once, when layout resumes.
			form.SuspendLayout();
			form.ClientSize = new Size(width, height);
			form.ResumeLayout();
		}

		[Fact]
		public void EdgesFollowTheParentInEachMode()
		{
			Button near = Add(new Button(), 20, 20, 50, 20);
			Button far = Add(new Button(), 20, 50, 50, 20);
			Button center = Add(new Button(), 20, 80, 50, 20);
			Button both = Add(new Button(), 20, 110, 50, 20);
			Button trailing = Add(new Button(), 20, 140, 50, 20);
			layout.SetLeftOriginMode(near, HorizontalOriginMode.Left);
			layout.SetTopOriginMode(near, VerticalOriginMode.Top);
			layout.SetLeftOriginMode(far, HorizontalOriginMode.Right);
			layout.SetTopOriginMode(far, VerticalOriginMode.Bottom);
			layout.SetLeftOriginMode(center, HorizontalOriginMode.Center);
			layout.SetTopOriginMode(center, VerticalOriginMode.Center);
			layout.SetLeftOriginMode(both, HorizontalOriginMode.Left);
			layout.SetRightOriginMode(both, HorizontalOriginMode.Right);
			layout.SetTopOriginMode(both, VerticalOriginMode.Top);
			layout.SetBottomOriginMode(both, VerticalOriginMode.Bottom);
			layout.SetRightOriginMode(trailing, HorizontalOriginMode.Right);
			layout.SetBottomOriginMode(trailing, VerticalOriginMode.Bottom);

			// The client area grows by 100 across and 40 down. Right or Bottom modes add the full
			// change (far goes from 20 to 120 and from 50 to 90), and Center adds half (70, 100).
			// Left plus Right stretches the width from 50 to 150, Top plus Bottom stretches the
			// height from 20 to 60, and trailing moves by the full change while keeping its size.
			ShowAndResize(300, 240);

			Assert.Equal(new Rectangle(20, 20, 50, 20), near.Bounds);
			Assert.Equal(new Rectangle(120, 90, 50, 20), far.Bounds);
			Assert.Equal(new Rectangle(70, 100, 50, 20), center.Bounds);
			Assert.Equal(new Rectangle(20, 110, 150, 60), both.Bounds);
			Assert.Equal(new Rectangle(120, 180, 50, 20), trailing.Bounds);
		}

		[Fact]
		public void RelativeSizeScalesWithTheOrigin()
		{
			Button button = Add(new Button(), 10, 10, 50, 40);
			layout.SetWidthMode(button, SizeMode.Relative);
			layout.SetHeightMode(button, SizeMode.Relative);
			// Relative size scales with the parent: width 50 x 300/200 = 75, height 40 x 400/200 =
			// 80.
			ShowAndResize(300, 400);
			Assert.Equal(new Size(75, 80), button.Size);
		}

		[Fact]
		public void CenteredControlStaysInTheMiddle()
		{
			Button button = Add(new Button(), 10, 10, 50, 20);
			layout.SetHorizontalPositioning(button, PositioningMode.Center);
			layout.SetVerticalPositioning(button, PositioningMode.Center);
			// A centered location is half the free space: (300 - 50) / 2 = 125 and (260 - 20) / 2
			// = 120.
			ShowAndResize(300, 260);
			Assert.Equal(new Point(125, 120), button.Location);
		}

		[Fact]
		public void OriginWithItsOwnSpecIsLaidOutFirst()
		{
			Button origin = Add(new Button(), 10, 10, 50, 20);
			Button follower = Add(new Button(), 10, 40, 50, 20);
			// The follower's spec is made first, so its Layout handler runs before the origin's.
			layout.SetLeftOrigin(follower, origin);
			layout.SetLeftOriginMode(follower, HorizontalOriginMode.Left);
			layout.SetRightOriginMode(origin, HorizontalOriginMode.Right);
			// The origin's right edge follows the parent, which moves it from 10 to 110. The
			// follower's left tracks the origin's left, so it reaches 110 only if the origin has
			// moved before it.
			ShowAndResize(300, 200);
			Assert.Equal(110, origin.Left);
			Assert.Equal(110, follower.Left);
		}

		[Fact]
		public void ControlMovedToAnotherParentFollowsIt()
		{
			Panel panel = Add(new Panel(), 0, 0, 200, 200);
			Button button = Add(new Button(), 20, 20, 50, 20);
			layout.SetRightOriginMode(button, HorizontalOriginMode.Right);
			form.Show();
			panel.Controls.Add(button);
			// With the form's layout suspended, only the panel's own layout can move the button.
			form.SuspendLayout();
			// Widening the panel by 60 moves the right-bound button from 20 to 80, which shows its
			// spec now follows the new parent.
			panel.Width = 260;
			Assert.Equal(80, button.Left);
			form.ResumeLayout();
		}

		[Fact]
		public void RemovedOriginIsNoLongerFollowed()
		{
			Button origin = Add(new Button(), 10, 10, 50, 20);
			Button follower = Add(new Button(), 70, 10, 50, 20);
			layout.SetLeftOrigin(follower, origin);
			layout.SetLeftOriginMode(follower, HorizontalOriginMode.Right);
			form.Show();
			layout.RemoveOrigin(origin);
			origin.Left = 40;
			form.PerformLayout();
			Assert.Equal(HorizontalOriginMode.None, layout.GetLeftOriginMode(follower));
			Assert.Equal(70, follower.Left);
		}

		[Fact]
		public void UpdateLayoutValuesTakesTheCurrentBoundsAsBaseline()
		{
			Button button = Add(new Button(), 20, 20, 50, 20);
			layout.SetRightOriginMode(button, HorizontalOriginMode.Right);
			form.Show();
			form.SuspendLayout();
			button.Left = 50;
			layout.UpdateLayoutValues(button);
			form.ResumeLayout();
			// The baseline is now a left of 50, so widening by 100 gives 150 rather than the 120
			// the old baseline would give.
			form.ClientSize = new Size(300, 200);
			Assert.Equal(150, button.Left);
		}

		[Fact]
		public void DisposedLayoutLeavesControlsWhereTheyAre()
		{
			Button button = Add(new Button(), 20, 20, 50, 20);
			layout.SetRightOriginMode(button, HorizontalOriginMode.Right);
			form.Show();
			layout.Dispose();
			// With the specs disposed, the right-bound button keeps its left of 20 instead of
			// moving to 120.
			form.ClientSize = new Size(300, 200);
			Assert.Equal(20, button.Left);
		}

		[Fact]
		public void SampleFormKeepsItsLayoutWhenEnlarged()
		{
			Form sample = new SampleB.Form1();
			sample.Show();
			Control button1 = sample.Controls.Find("Button1", true)[0];
			Control button2 = sample.Controls.Find("Button2", true)[0];
			Control page = sample.Controls.Find("TabPage1", true)[0];
			Control list1 = sample.Controls.Find("ListView1", true)[0];
			Control list2 = sample.Controls.Find("ListView2", true)[0];
			int rightGap = page.ClientSize.Width - list2.Right;

			sample.ClientSize = new Size(600, 400);

			// 8 is Button1's designed gap to the form's right edge: 400 - (317 + 75).
			Assert.Equal(8, sample.ClientSize.Width - button1.Right);
			// 6 is the designed gap between Button2 and Button1: 317 - (236 + 75).
			Assert.Equal(button1.Left - 6, button2.Right);
			Assert.Equal(button1.Top, button2.Top);
			Assert.True(list1.Width > 180);
			// ListView2's left origin is ListView1's right edge, 6 apart as designed (186 to 192).
			Assert.Equal(list1.Right + 6, list2.Left);
			Assert.Equal(rightGap, page.ClientSize.Width - list2.Right);
			sample.Close();
		}
	}
}
