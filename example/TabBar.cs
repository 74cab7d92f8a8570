using System;
using System.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Com.Ixlevex.Navigationtabbar.Ntb;
using Model = Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model;

namespace Example
{
	/// <summary>
	/// The tabbar part: a bar on a stand-in activity with three tabs, selections and their events,
	/// a badge, and a linked pager turning its page.
	/// </summary>
	static class TabBar
	{
		class PagePrinter : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			public void OnPageScrollStateChanged (int state) => Console.WriteLine ("  page listener: scroll state " + state);
			public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) => Console.WriteLine ("  page listener: scrolled to " + position);
			public void OnPageSelected (int position) => Console.WriteLine ("  page listener: page " + position + " selected");
		}

		public static int Run ()
		{
			var activity = new Activity ();
			var bar = new NavigationTabBar (activity);
			// Each tuple holds a title and an ARGB colour. The colour serves as icon, model colour
			// and selected icon, and every tab starts with the badge title "new". unchecked is
			// needed because values such as 0xFFE53935 exceed int.MaxValue.
			bar.Models = new[] { ("Home", unchecked ((int) 0xFFE53935)), ("Trending", unchecked ((int) 0xFF43A047)), ("Library", unchecked ((int) 0xFF1E88E5)) }
				.Select (tab => new Model.Builder (new ColorDrawable (tab.Item2), tab.Item2).Title (tab.Item1).BadgeTitle ("new").SelectedIcon (new ColorDrawable (tab.Item2)).Build ())
				.ToList ();
			// "X8" prints each colour back as eight hex digits, e.g. FFE53935 for Home.
			Console.WriteLine ("tabs: " + string.Join (", ", bar.Models.Select (m => m.Title + " #" + m.Color.ToString ("X8"))));

			bar.StartTabSelected += (sender, e) => Console.WriteLine ("  StartTabSelected: " + e.P0.Title + " at index " + e.P1);
			// P0 is the selected model and P1 its index. The bar index is read from inside the end
			// event.
			bar.EndTabSelected += (sender, e) => Console.WriteLine ("  EndTabSelected: " + e.P0.Title + " at index " + e.P1 + ", bar now at " + bar.ModelIndex);
			Console.WriteLine ("select tab 2:");
			bar.SetModelIndex (2, false);
			Console.WriteLine ("select tab 0:");
			bar.ModelIndex = 0;

			var library = bar.Models [2];
			// The title changes to "3" between the two toggles, so the second line shows both the
			// new title and the toggled state.
			library.ToggleBadge ();
			Console.WriteLine ("Library badge after one toggle: shown " + library.IsBadgeShowed + ", title " + library.BadgeTitle);
			library.UpdateBadgeTitle ("3");
			library.ToggleBadge ();
			Console.WriteLine ("Library badge after the second toggle: shown " + library.IsBadgeShowed + ", title " + library.BadgeTitle);

			var pager = new ViewPager (activity);
			// The listener is set before the pager is linked, so it is already in place when the
			// pager is linked and turned.
			bar.SetOnPageChangeListener (new PagePrinter ());
			Console.WriteLine ("link a pager at page 1:");
			bar.SetViewPager (pager, 1);
			Console.WriteLine ("turn the pager to page 2:");
			// Only the pager changes here. The next line shows whether the bar index followed it.
			pager.CurrentItem = 2;
			Console.WriteLine ("bar index " + bar.ModelIndex + ", pager page " + pager.CurrentItem);
			return 0;
		}
	}
}
