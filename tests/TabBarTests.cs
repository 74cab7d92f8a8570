using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Android.Views;
using Com.Ixlevex.Navigationtabbar.Ntb;
using Xunit;
using Model = Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model;

namespace Tests
{
	public class TabBarTests
	{
		readonly Activity activity = new Activity ();
		readonly NavigationTabBar bar;

		public TabBarTests ()
		{
			bar = new NavigationTabBar (activity);
			bar.Models = new[] { "Home", "Trending", "Library" }
				.Select ((title, i) => new Model.Builder (new ColorDrawable (i), 0x100 + i).Title (title).BadgeTitle ("n" + i).SelectedIcon (new ColorDrawable (10 + i)).Build ())
				.ToList ();
		}

		class PageLog : Java.Lang.Object, ViewPager.IOnPageChangeListener
		{
			public readonly List<string> Events = new List<string> ();
			public void OnPageScrollStateChanged (int state) => Events.Add ("state " + state);
			public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels) => Events.Add ("scrolled " + position);
			public void OnPageSelected (int position) => Events.Add ("selected " + position);
		}

		[Fact]
		public void BuildsAndAssignsModels()
		{
			var model = bar.Models [1];
			Assert.Equal (3, bar.Models.Count);
			Assert.Equal (("Trending", 0x101, "n1"), (model.Title, model.Color, model.BadgeTitle));
			Assert.Same (model, bar.Models [1]);
			model.Title = "Hot";
			model.Color = 7;
			Assert.Equal (("Hot", 7), (bar.Models [1].Title, bar.Models [1].Color));
		}

		[Fact]
		public void SelectingATabFiresStartAndEnd()
		{
			var starts = new List<int> ();
			var ends = new List<(Model, int)> ();
			bar.StartTabSelected += (sender, e) => starts.Add (e.P1);
			bar.EndTabSelected += (sender, e) => ends.Add ((e.P0, e.P1));
			bar.SetModelIndex (2, false);
			Assert.Equal (new[] { 2 }, starts);
			Assert.Equal (new[] { (bar.Models [2], 2) }, ends);
			Assert.Equal (2, bar.ModelIndex);
			bar.ModelIndex = 2;
			Assert.Single (ends);
			bar.SetModelIndex (2, true);
			Assert.Equal (2, ends.Count);
			bar.ModelIndex = 0;
			Assert.Equal (new[] { 2, 2, 0 }, starts);
			bar.Deselect ();
			Assert.Equal (-1, bar.ModelIndex);
			Assert.ThrowsAny<Exception> (() => bar.ModelIndex = 3);
		}

		[Fact]
		public void RemovingOneEventKeepsTheListenerForTheOther()
		{
			var starts = 0;
			EventHandler<NavigationTabBar.EndTabSelectedEventArgs> end = (sender, e) => { };
			EventHandler<NavigationTabBar.StartTabSelectedEventArgs> start = (sender, e) => starts++;
			bar.EndTabSelected += end;
			bar.StartTabSelected += start;
			bar.EndTabSelected -= end;
			Assert.NotNull (bar.OnTabBarSelectedIndexListener);
			bar.ModelIndex = 1;
			Assert.Equal (1, starts);
			bar.StartTabSelected -= start;
			Assert.Null (bar.OnTabBarSelectedIndexListener);
		}

		[Fact]
		public void Badges()
		{
			var model = bar.Models [0];
			model.ShowBadge ();
			Assert.True (model.IsBadgeShowed);
			model.ToggleBadge ();
			model.ToggleBadge ();
			Assert.True (model.IsBadgeShowed);
			model.HideBadge ();
			Assert.False (model.IsBadgeShowed);
			model.UpdateBadgeTitle ("99+");
			Assert.Equal ("99+", model.BadgeTitle);

			bar.IsBadged = true;
			bar.BadgeSize = 30;
			bar.BadgeBgColor = 0x123;
			bar.BadgeTitleColor = 0x456;
			bar.IsBadgeUseTypeface = true;
			bar.SetBadgeGravity (NavigationTabBar.BadgeGravity.Bottom);
			bar.SetBadgePosition (NavigationTabBar.BadgePosition.Left);
			Assert.Equal ((true, 30f, 15f, 0x123, 0x456, true), (bar.IsBadged, bar.BadgeSize, bar.BadgeMargin, bar.BadgeBgColor, bar.BadgeTitleColor, bar.IsBadgeUseTypeface));
			Assert.Same (NavigationTabBar.BadgeGravity.Bottom, bar.GetBadgeGravity ());
			Assert.Same (NavigationTabBar.BadgePosition.Left, bar.GetBadgePosition ());
		}

		[Fact]
		public void LinkedPagerSelectsModelsAndPageEventsReachTheBarsListener()
		{
			var pager = new ViewPager (activity);
			var log = new PageLog ();
			bar.SetOnPageChangeListener (log);
			bar.SetViewPager (pager, 1);
			Assert.Equal (1, bar.ModelIndex);
			log.Events.Clear ();
			pager.CurrentItem = 2;
			Assert.Equal (2, bar.ModelIndex);
			Assert.Equal (new[] { "state 2", "scrolled 2", "selected 2", "state 0" }, log.Events);
			bar.ModelIndex = 0;
			Assert.Equal (0, pager.CurrentItem);
		}

		[Fact]
		public void StylingProperties()
		{
			bar.ActiveColor = 1;
			bar.InactiveColor = 2;
			bar.BgColor = 3;
			bar.AnimationDuration = 150;
			bar.TitleSize = 20;
			bar.CornersRadius = 4;
			bar.IconSizeFraction = 0.6f;
			bar.IsTitled = true;
			bar.IsTinted = false;
			bar.IsScaled = false;
			bar.IsSwiped = false;
			bar.BehaviorEnabled = true;
			Assert.Equal ((1, 2, 3, 150, 20f, 4f, 0.6f), (bar.ActiveColor, bar.InactiveColor, bar.BgColor, bar.AnimationDuration, bar.TitleSize, bar.CornersRadius, bar.IconSizeFraction));
			Assert.Equal ((true, false, false, false, true), (bar.IsTitled, bar.IsTinted, bar.IsScaled, bar.IsSwiped, bar.BehaviorEnabled));
			bar.SetTypeface ("serif");
			Assert.Equal ("serif", bar.Typeface.ToString ());
			bar.Typeface = Typeface.Create ("mono", 1);
			Assert.Equal ("mono (style 1)", bar.Typeface.ToString ());
			bar.SetTitleMode (NavigationTabBar.TitleMode.Active);
			Assert.Same (NavigationTabBar.TitleMode.Active, bar.GetTitleMode ());
			Assert.True (bar.BarHeight > 0);
		}

		[Fact]
		public void ShowAndHide()
		{
			bar.Hide ();
			Assert.Equal (ViewStates.Gone, bar.Visibility);
			bar.Show ();
			Assert.Equal (ViewStates.Visible, bar.Visibility);
		}

		[Fact]
		public void SavedStateRestoresTheIndex()
		{
			bar.ModelIndex = 1;
			var state = bar.OnSaveInstanceState ();
			bar.ModelIndex = 2;
			bar.OnRestoreInstanceState (state);
			Assert.Equal (1, bar.ModelIndex);
		}

		[Fact]
		public void EnumConstants()
		{
			Assert.Equal (new[] { "TOP", "BOTTOM" }, NavigationTabBar.BadgeGravity.Values ().Select (v => v.ToString ()));
			Assert.Equal (new[] { "LEFT", "CENTER", "RIGHT" }, NavigationTabBar.BadgePosition.Values ().Select (v => v.ToString ()));
			Assert.Equal (new[] { "ALL", "ACTIVE" }, NavigationTabBar.TitleMode.Values ().Select (v => v.ToString ()));
			Assert.Same (NavigationTabBar.BadgePosition.Center, NavigationTabBar.BadgePosition.ValueOf ("CENTER"));
			Assert.Same (NavigationTabBar.BadgeGravity.Top, NavigationTabBar.BadgeGravity.ValueOf ("TOP"));
			Assert.Same (NavigationTabBar.TitleMode.All, NavigationTabBar.TitleMode.ValueOf ("ALL"));
		}
	}
}
