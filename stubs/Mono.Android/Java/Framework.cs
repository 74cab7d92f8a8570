// Stand-in for the Android host: the Java side of the framework classes the bindings and the
// Java library replacements use. Views keep their state (parent, children, visibility,
// background, texts, listeners); nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace android.content
{
	public abstract class Context : java.lang.Object
	{
	}
}

namespace android.app
{
	/// <summary>
	/// An activity: a context whose content is one frame layout (android.R.id.content).
	/// </summary>
	public class Activity : android.content.Context
	{
		internal readonly android.widget.FrameLayout content;

		public Activity ()
		{
			content = new android.widget.FrameLayout (this) { id = android.R.id.content };
		}

		public android.view.View findViewById (int id) => content.Find (id);
	}
}

namespace android.util
{
	/// <summary>
	/// The stand-in display: an extra-high density screen with a larger font scale.
	/// </summary>
	public sealed class DisplayMetrics : java.lang.Object
	{
		public float density = 2f;
		public float scaledDensity = 2.3f;
	}
}

namespace android.os
{
	public interface Parcelable
	{
	}
}

namespace android.content.res
{
	public sealed class Resources : java.lang.Object
	{
		static readonly Resources system = new Resources ();
		readonly android.util.DisplayMetrics metrics = new android.util.DisplayMetrics ();

		public static Resources getSystem () => system;
		public android.util.DisplayMetrics getDisplayMetrics () => metrics;
	}
}

namespace android
{
	public static class R
	{
		public static class id
		{
			public const int content = 16908290;
		}
	}
}

namespace android.view
{
	public class View : java.lang.Object
	{
		internal readonly android.content.Context context;
		internal ViewGroup parent;
		internal int id = -1;
		int visibility, height;
		android.graphics.drawable.Drawable background;
		object clickListener;

		public View (android.content.Context context)
		{
			this.context = context;
		}

		public android.content.Context getContext () => context;
		public object getParent () => parent;
		public int getId () => id;
		public void setId (int value) => id = value;
		/// <summary>
		/// Nothing is laid out here: a view is as high as its minimum height.
		/// </summary>
		public int getHeight () => height;
		public void setMinimumHeight (int value) => height = value;
		public int getVisibility () => visibility;
		public void setVisibility (int value) => visibility = value;
		public android.graphics.drawable.Drawable getBackground () => background;
		public void setBackground (android.graphics.drawable.Drawable value) => background = value;
		public void setBackgroundColor (int color) => background = new android.graphics.drawable.ColorDrawable (color);
		public void setOnClickListener (object listener) => clickListener = listener;

		public bool performClick ()
		{
			if (clickListener == null)
				return false;
			Call (clickListener, "onClick", "(Landroid/view/View;)V", this);
			return true;
		}

		internal virtual View Find (int wanted) => id == wanted ? this : null;
	}

	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (android.content.Context context) : base (context)
		{
		}

		public void addView (View child)
		{
			// Android throws when the child already has a parent; this stub moves the child
			// silently.
			child.parent?.removeView (child);
			children.Add (child);
			child.parent = this;
		}

		public void removeView (View child)
		{
			if (children.Remove (child))
				child.parent = null;
		}

		public int getChildCount () => children.Count;
		public View getChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		internal override View Find (int wanted) => base.Find (wanted) ?? children.Select (c => c.Find (wanted)).FirstOrDefault (v => v != null);
	}

	public class LayoutInflater : java.lang.Object
	{
		internal readonly android.content.Context context;

		LayoutInflater (android.content.Context context)
		{
			this.context = context;
		}

		public static LayoutInflater from (android.content.Context context) => new LayoutInflater (context);

		public android.content.Context getContext () => context;
	}
}

namespace android.widget
{
	public class FrameLayout : android.view.ViewGroup
	{
		public FrameLayout (android.content.Context context) : base (context)
		{
		}
	}

	public class LinearLayout : android.view.ViewGroup
	{
		public LinearLayout (android.content.Context context) : base (context)
		{
		}
	}

	public class TextView : android.view.View
	{
		string text;
		int color;
		android.graphics.Typeface typeface;

		public TextView (android.content.Context context) : base (context)
		{
		}

		public string getText () => text;
		public void setText (string value) => text = value;
		public int getCurrentTextColor () => color;
		public void setTextColor (int value) => color = value;
		public android.graphics.Typeface getTypeface () => typeface;
		public void setTypeface (android.graphics.Typeface value) => typeface = value;
	}

	public class ImageView : android.view.View
	{
		internal android.graphics.drawable.Drawable drawable;
		internal int resource, tint;

		public ImageView (android.content.Context context) : base (context)
		{
		}

		public void setImageDrawable (android.graphics.drawable.Drawable value) => drawable = value;
		public void setImageResource (int value) => resource = value;
		public void setColorFilter (int color) => tint = color;
	}
}

namespace android.graphics
{
	public sealed class Typeface : java.lang.Object
	{
		readonly string family;
		readonly int style;

		Typeface (string family, int style)
		{
			this.family = family;
			this.style = style;
		}

		public static Typeface create (string familyName, int style) => new Typeface (familyName, style);

		public override string ToString () => family + (style == 0 ? "" : " (style " + style + ")");
	}
}

namespace android.graphics.drawable
{
	public abstract class Drawable : java.lang.Object
	{
	}

	public class ColorDrawable : Drawable
	{
		readonly int color;

		public ColorDrawable (int color)
		{
			this.color = color;
		}

		public int getColor () => color;
	}
}

namespace androidx.fragment.app
{
	/// <summary>
	/// A fragment shown in an activity: its view is a frame layout inside the activity's content.
	/// </summary>
	public class Fragment : java.lang.Object
	{
		readonly android.widget.FrameLayout view;

		public Fragment (android.app.Activity activity)
		{
			// In AndroidX, getView gives null until the fragment's view is created; here the view
			// exists from construction.
			view = new android.widget.FrameLayout (activity);
			activity.content.addView (view);
		}

		public android.view.View getView () => view;
	}
}

namespace android.support.v4.view
{
	/// <summary>
	/// A pager: setting the current item scrolls to it and tells each page listener.
	/// </summary>
	public class ViewPager : android.view.ViewGroup
	{
		readonly List<object> listeners = new List<object> ();
		int current;

		public ViewPager (android.content.Context context) : base (context)
		{
		}

		public void addOnPageChangeListener (object listener) => listeners.Add (listener);
		public void removeOnPageChangeListener (object listener) => listeners.Remove (listener);
		public int getCurrentItem () => current;

		public void setCurrentItem (int item)
		{
			// Android's ViewPager ignores this without an adapter, clamps the item to its page
			// count and calls onPageSelected only on a change; here every call sends all four
			// events for any item.
			foreach (var listener in listeners.ToList ())
				Call (listener, "onPageScrollStateChanged", "(I)V", 2);
			foreach (var listener in listeners.ToList ())
				Call (listener, "onPageScrolled", "(IFI)V", item, 0f, 0);
			current = item;
			foreach (var listener in listeners.ToList ())
				Call (listener, "onPageSelected", "(I)V", item);
			foreach (var listener in listeners.ToList ())
				Call (listener, "onPageScrollStateChanged", "(I)V", 0);
		}
	}
}

namespace android.support.design.widget
{
	/// <summary>
	/// An app bar: it keeps its total scroll range and tells its offset listeners where it is.
	/// </summary>
	public class AppBarLayout : android.view.ViewGroup
	{
		readonly List<object> listeners = new List<object> ();
		int range, offset;

		public AppBarLayout (android.content.Context context) : base (context)
		{
		}

		public int getTotalScrollRange () => range;
		public void setTotalScrollRange (int value) => range = value;
		public void addOnOffsetChangedListener (object listener) => listeners.Add (listener);
		public void removeOnOffsetChangedListener (object listener) => listeners.Remove (listener);

		/// <summary>
		/// Scrolls the bar to the offset (0 expanded, -range collapsed) and tells the listeners.
		/// </summary>
		public void offsetTo (int value)
		{
			offset = System.Math.Max (-range, System.Math.Min (0, value));
			foreach (var listener in listeners.ToList ())
				Call (listener, "onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V", this, offset);
		}
	}
}
