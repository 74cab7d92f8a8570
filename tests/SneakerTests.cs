using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Meldatro.SneakerLib;
using Xunit;

namespace Tests
{
	public class SneakerTests
	{
		/// <summary>
		/// A fresh Activity for each test, since xUnit creates an instance per test.
		/// </summary>
		readonly Activity activity = new Activity ();

		/// <summary>
		/// Banners attached to an activity go into its content view.
		/// </summary>
		ViewGroup Content => (ViewGroup) activity.FindViewById (Android.Resource.Id.Content);

		/// <summary>
		/// Only TextView children are collected, in child order.
		/// </summary>
		static List<string> Texts (ViewGroup banner)
		{
			var texts = new List<string> ();
			for (int i = 0; i < banner.ChildCount; i++)
				if (banner.GetChildAt (i) is TextView text)
					texts.Add (text.Text);
			return texts;
		}

		[Fact]
		public void AttachesToActivityFragmentAndGroup()
		{
			// AutoHide(false) keeps the banner attached long enough to inspect.
			Sneaker.With (activity).SetTitle ("t").AutoHide (false).SneakError ();
			Assert.Equal (new[] { "t" }, Texts ((ViewGroup) Content.GetChildAt (0)));

			var fragment = new Fragment (activity);
			var sneaker = Sneaker.MCompanion.With (fragment).SetMessage ("in fragment").AutoHide (false);
			sneaker.SneakSuccess ();
			Assert.Same (fragment.View, sneaker.View.Parent);

			var context = new Sneaker (activity).SetTitle ("from context").AutoHide (false);
			context.SneakWarning ();
			Assert.Same (Content, context.View.Parent);
			var group = Sneaker.With ((ViewGroup) fragment.View).AutoHide (false);
			group.SneakError ();
			Assert.Same (fragment.View, group.View.Parent);
		}

		[Fact]
		public void BuilderStepsShapeTheBanner()
		{
			// 0xFF000000 is 4278190080, above int.MaxValue, so the cast needs unchecked.
			var sneaker = Sneaker.With (activity).SetTitle ("Saved", unchecked ((int) 0xFF000000)).SetMessage ("All done")
				.SetIcon (new ColorDrawable (0x123456), true).SetTypeface (Typeface.Create ("serif", 0))
				.SetHeight (80).SetCornerRadius (8, 4).SetDuration (500).AutoHide (false);
			sneaker.SneakSuccess ();
			var banner = sneaker.View;
			// Three children: the icon plus the title and message text views.
			Assert.Equal (3, banner.ChildCount);
			Assert.Equal (new[] { "Saved", "All done" }, Texts (banner));
		}

		[Fact]
		public void StylesDifferByColour()
		{
			int Shown (System.Action<Sneaker> sneak)
			{
				var sneaker = Sneaker.With (activity).SetTitle ("x").AutoHide (false);
				sneak (sneaker);
				return ((ColorDrawable) sneaker.View.Background).Color;
			}
			var colours = new[] { Shown (s => s.SneakError ()), Shown (s => s.SneakSuccess ()), Shown (s => s.SneakWarning ()), Shown (s => s.Sneak (0x0000FF)) };
			// Error, success, warning and a custom colour give four different backgrounds.
			Assert.Equal (4, new HashSet<int> (colours).Count);
			// Sneak uses the given colour exactly as passed.
			Assert.Equal (0x0000FF, colours [3]);
		}

		[Fact]
		public void CustomViewBanner()
		{
			var custom = new TextView (activity);
			var sneaker = Sneaker.With (activity).AutoHide (false).SneakCustom (custom);
			// SneakCustom places the given view as the banner's first child.
			Assert.Same (custom, sneaker.View.GetChildAt (0));
			Assert.Same (Content, sneaker.View.Parent);
		}

		[Fact]
		public void ClickRunsTheClickActionThenDismisses()
		{
			var calls = new List<string> ();
			var sneaker = Sneaker.With (activity).SetTitle ("tap").AutoHide (false)
				.SetOnSneakerClickListener (view => calls.Add ("click " + ((TextView) ((ViewGroup) view).GetChildAt (0)).Text))
				.SetOnSneakerDismissListener (() => calls.Add ("dismiss"));
			sneaker.SneakError ();
			sneaker.OnClick (sneaker.View);
			// Click runs the click listener first, then dismissal runs the dismiss listener and
			// detaches the banner.
			Assert.Equal (new[] { "click tap", "dismiss" }, calls);
			Assert.Equal (0, Content.ChildCount);
		}

		[Fact]
		public void HideRemovesTheBannerAndTellsTheListener()
		{
			var dismissed = 0;
			var sneaker = Sneaker.With (activity).AutoHide (false).SetOnSneakerDismissListener (() => dismissed++);
			sneaker.SneakWarning ();
			Assert.Equal (1, Content.ChildCount);
			sneaker.Hide ();
			Assert.Equal ((0, 1), (Content.ChildCount, dismissed));
		}

		[Fact]
		public void AutoHideGoesAfterItsDuration()
		{
			using var dismissed = new ManualResetEventSlim ();
			var sneaker = Sneaker.With (activity).SetDuration (50).SetOnSneakerDismissListener (() => dismissed.Set ());
			sneaker.SneakSuccess ();
			// The wait allows up to 5000 ms for a 50 ms duration. Wait returns false on timeout.
			Assert.True (dismissed.Wait (5000));
			Assert.Equal (0, Content.ChildCount);
		}
	}
}
