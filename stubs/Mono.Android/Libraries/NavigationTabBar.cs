// Replacement of the Java tab bar that NavigationTabBar binds (com.ixlevex.navigationtabbar.ntb),
// written from the binding's calls, names and comments. The bar keeps its settings, its models
// and the selected index; selecting a model calls the selected-index listener's start and end
// callbacks; a linked ViewPager selects the model of its page and the bar hands the page events
// on to the page listener set on it. Nothing is drawn.
using System;
using System.Collections;
using android.view;

namespace com.ixlevex.navigationtabbar.ntb
{
	public class NavigationTabBar : View
	{
		const string ListenerSignature = "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;I)V";

		IList models = new System.Collections.Generic.List<object> ();
		int index = -1;
		object selectedIndexListener, pageListener;
		android.support.v4.view.ViewPager viewPager;
		int activeColor = unchecked ((int) 0xFFFFFFFF), inactiveColor = unchecked ((int) 0x80FFFFFF), bgColor, animationDuration = 300;
		int badgeBgColor = unchecked ((int) 0xFFFF0000), badgeTitleColor = unchecked ((int) 0xFFFFFFFF);
		float badgeSize, titleSize, cornersRadius, iconSizeFraction = 0.5f;
		bool behaviorEnabled, badged, badgeUseTypeface, scaled = true, swiped = true, tinted = true, titled;
		android.graphics.Typeface typeface;
		BadgeGravity badgeGravity = BadgeGravity.TOP;
		BadgePosition badgePosition = BadgePosition.RIGHT;
		TitleMode titleMode = TitleMode.ALL;

		public NavigationTabBar (android.content.Context context) : base (context)
		{
			var metrics = android.content.res.Resources.getSystem ().getDisplayMetrics ();
			titleSize = 12 * metrics.scaledDensity;
			badgeSize = 10 * metrics.scaledDensity;
			setMinimumHeight ((int) (56 * metrics.density));
		}

		public NavigationTabBar (android.content.Context context, object attrs) : this (context)
		{
		}

		public NavigationTabBar (android.content.Context context, object attrs, int defStyleAttr) : this (context)
		{
		}

		public int getActiveColor () => activeColor;
		public void setActiveColor (int value) => activeColor = value;
		public int getInactiveColor () => inactiveColor;
		public void setInactiveColor (int value) => inactiveColor = value;
		public int getBgColor () => bgColor;
		public void setBgColor (int value) => bgColor = value;
		public int getAnimationDuration () => animationDuration;
		public void setAnimationDuration (int value) => animationDuration = value;
		public int getBadgeBgColor () => badgeBgColor;
		public void setBadgeBgColor (int value) => badgeBgColor = value;
		public int getBadgeTitleColor () => badgeTitleColor;
		public void setBadgeTitleColor (int value) => badgeTitleColor = value;
		public float getBadgeSize () => badgeSize;
		public void setBadgeSize (float value) => badgeSize = value;

		/// <summary>
		/// A badge stands out of the bar by half its size.
		/// </summary>
		public float getBadgeMargin () => badgeSize / 2;
		public float getBarHeight () => getHeight ();
		public float getTitleSize () => titleSize;
		public void setTitleSize (float value) => titleSize = value;
		public float getCornersRadius () => cornersRadius;
		public void setCornersRadius (float value) => cornersRadius = value;
		public float getIconSizeFraction () => iconSizeFraction;
		public void setIconSizeFraction (float value) => iconSizeFraction = value;
		public bool isBehaviorEnabled () => behaviorEnabled;
		public void setBehaviorEnabled (bool value) => behaviorEnabled = value;
		public bool isBadged () => badged;
		public void setIsBadged (bool value) => badged = value;
		public bool isBadgeUseTypeface () => badgeUseTypeface;
		public void setIsBadgeUseTypeface (bool value) => badgeUseTypeface = value;
		public bool isScaled () => scaled;
		public void setIsScaled (bool value) => scaled = value;
		public bool isSwiped () => swiped;
		public void setIsSwiped (bool value) => swiped = value;
		public bool isTinted () => tinted;
		public void setIsTinted (bool value) => tinted = value;
		public bool isTitled () => titled;
		public void setIsTitled (bool value) => titled = value;
		public android.graphics.Typeface getTypeface () => typeface;
		public void setTypeface (android.graphics.Typeface value) => typeface = value;
		public void setTypeface (string family) => typeface = android.graphics.Typeface.create (family, 0);
		public BadgeGravity getBadgeGravity () => badgeGravity;
		public void setBadgeGravity (BadgeGravity value) => badgeGravity = value;
		public BadgePosition getBadgePosition () => badgePosition;
		public void setBadgePosition (BadgePosition value) => badgePosition = value;
		public TitleMode getTitleMode () => titleMode;
		public void setTitleMode (TitleMode value) => titleMode = value;
		public IList getModels () => models;
		public void setModels (IList value) => models = value;
		public object getOnTabBarSelectedIndexListener () => selectedIndexListener;
		public void setOnTabBarSelectedIndexListener (object listener) => selectedIndexListener = listener;
		public void setOnPageChangeListener (object listener) => pageListener = listener;

		public void show () => setVisibility (0);
		public void hide () => setVisibility (8);

		public int getModelIndex () => index;
		public void setModelIndex (int value) => setModelIndex (value, false);

		/// <summary>
		/// Selects the model at the index: the listener hears of the start, then the end. The same
		/// index again is selected only when forced. A linked pager turns to the page.
		/// </summary>
		public void setModelIndex (int value, bool force)
		{
			if (value < 0 || value >= models.Count)
				throw new ArgumentOutOfRangeException (nameof (value), value, "No model has this index");
			if (value == index && !force)
				return;
			var model = models [value];
			if (selectedIndexListener != null)
				Call (selectedIndexListener, "onStartTabSelected", ListenerSignature, model, value);
			index = value;
			if (viewPager != null && viewPager.getCurrentItem () != value)
				viewPager.setCurrentItem (value);
			if (selectedIndexListener != null)
				Call (selectedIndexListener, "onEndTabSelected", ListenerSignature, model, value);
		}

		public void deselect () => index = -1;

		public void setViewPager (android.support.v4.view.ViewPager pager) => setViewPager (pager, 0);

		public void setViewPager (android.support.v4.view.ViewPager pager, int position)
		{
			viewPager?.removeOnPageChangeListener (this);
			viewPager = pager;
			pager.addOnPageChangeListener (this);
			pager.setCurrentItem (position);
		}

		public void onPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			if (pageListener != null)
				Call (pageListener, "onPageScrolled", "(IFI)V", position, positionOffset, positionOffsetPixels);
		}

		public void onPageSelected (int position)
		{
			if (position >= 0 && position < models.Count)
				setModelIndex (position);
			if (pageListener != null)
				Call (pageListener, "onPageSelected", "(I)V", position);
		}

		public void onPageScrollStateChanged (int state)
		{
			if (pageListener != null)
				Call (pageListener, "onPageScrollStateChanged", "(I)V", state);
		}

		public android.os.Parcelable onSaveInstanceState () => new SavedState (index);

		public void onRestoreInstanceState (android.os.Parcelable state)
		{
			if (state is SavedState saved)
				index = saved.Index;
		}

		sealed class SavedState : java.lang.Object, android.os.Parcelable
		{
			public readonly int Index;

			public SavedState (int index)
			{
				Index = index;
			}
		}

		public class Model : java.lang.Object
		{
			readonly android.graphics.drawable.Drawable icon, selectedIcon;
			int color;
			string title, badgeTitle;
			bool badgeShowed;

			public Model (Builder builder)
			{
				icon = builder.Icon;
				selectedIcon = builder.SelectedIcon;
				color = builder.Color;
				title = builder.TitleText;
				badgeTitle = builder.BadgeTitleText;
			}

			public int getColor () => color;
			public void setColor (int value) => color = value;
			public string getTitle () => title;
			public void setTitle (string value) => title = value;
			public string getBadgeTitle () => badgeTitle;
			public void setBadgeTitle (string value) => badgeTitle = value;
			public bool isBadgeShowed () => badgeShowed;
			public void showBadge () => badgeShowed = true;
			public void hideBadge () => badgeShowed = false;
			public void toggleBadge () => badgeShowed = !badgeShowed;
			public void updateBadgeTitle (string value) => badgeTitle = value;
			public override string ToString () => title ?? base.ToString ();

			public class Builder : java.lang.Object
			{
				internal readonly android.graphics.drawable.Drawable Icon;
				internal readonly int Color;
				internal android.graphics.drawable.Drawable SelectedIcon;
				internal string TitleText, BadgeTitleText;

				public Builder (android.graphics.drawable.Drawable icon, int color)
				{
					Icon = icon;
					Color = color;
				}

				public Builder title (string value) { TitleText = value; return this; }
				public Builder badgeTitle (string value) { BadgeTitleText = value; return this; }
				public Builder selectedIcon (android.graphics.drawable.Drawable value) { SelectedIcon = value; return this; }
				public Model build () => new Model (this);
			}
		}

		public sealed class BadgeGravity : java.lang.Enum
		{
			public static readonly BadgeGravity TOP = new BadgeGravity ("TOP", 0);
			public static readonly BadgeGravity BOTTOM = new BadgeGravity ("BOTTOM", 1);

			BadgeGravity (string name, int ordinal) : base (name, ordinal) { }
		}

		public sealed class BadgePosition : java.lang.Enum
		{
			public static readonly BadgePosition LEFT = new BadgePosition ("LEFT", 0);
			public static readonly BadgePosition CENTER = new BadgePosition ("CENTER", 1);
			public static readonly BadgePosition RIGHT = new BadgePosition ("RIGHT", 2);

			BadgePosition (string name, int ordinal) : base (name, ordinal) { }
		}

		public sealed class TitleMode : java.lang.Enum
		{
			public static readonly TitleMode ALL = new TitleMode ("ALL", 0);
			public static readonly TitleMode ACTIVE = new TitleMode ("ACTIVE", 1);

			TitleMode (string name, int ordinal) : base (name, ordinal) { }
		}
	}
}
