// Replacement of the Java banner library that Meldatro.SneakerLib binds (com.meldatro.sneaker),
// written from the binding's calls and names: a Sneaker attaches to a target view group, keeps
// what its builder steps set, and each sneak builds the banner as a view group holding it and
// adds it to the target. A click calls the click listener and hides the banner; hiding removes it
// and calls the dismiss listener; with auto-hide on, the banner hides itself after its duration.
using System;
using System.Threading;
using android.view;
using android.widget;
using Java.Interop;

namespace com.meldatro.sneaker
{
	public sealed class Sneaker : java.lang.Object
	{
		internal const int ErrorColor = unchecked ((int) 0xFFD32F2F);
		internal const int SuccessColor = unchecked ((int) 0xFF388E3C);
		internal const int WarningColor = unchecked ((int) 0xFFF57C00);
		const int White = unchecked ((int) 0xFFFFFFFF);

		[JavaName ("Companion")]
		public static readonly Companion companion = new Companion ();

		readonly android.content.Context context;
		readonly ViewGroup target;
		string title, message;
		int titleColor = White, messageColor = White;
		android.graphics.drawable.Drawable iconDrawable;
		int iconResource, iconTint, iconSize = 24;
		bool iconCircular, hidesItself = true;
		android.graphics.Typeface typeface;
		int height = -2, cornerRadius, margin, duration = 3000;
		object clickListener, dismissListener;
		LinearLayout banner;
		Timer timer;

		public Sneaker (android.content.Context context)
			: this (context, (context as android.app.Activity)?.content ?? throw new ArgumentException ("A Sneaker made from a context needs an activity"))
		{
		}

		Sneaker (android.content.Context context, ViewGroup target)
		{
			this.context = context;
			this.target = target;
		}

		public static Sneaker with (android.app.Activity activity) => new Sneaker (activity, activity.content);
		public static Sneaker with (androidx.fragment.app.Fragment fragment) => with ((ViewGroup) fragment.getView ());
		public static Sneaker with (ViewGroup viewGroup) => new Sneaker (viewGroup.getContext (), viewGroup);

		public Sneaker setTitle (string value) => setTitle (value, White);
		public Sneaker setTitle (string value, int color) { title = value; titleColor = color; return this; }
		public Sneaker setMessage (string value) => setMessage (value, White);
		public Sneaker setMessage (string value, int color) { message = value; messageColor = color; return this; }
		public Sneaker setIcon (int icon) => setIcon (icon, 0, false);
		public Sneaker setIcon (int icon, bool isCircular) => setIcon (icon, 0, isCircular);
		public Sneaker setIcon (int icon, int tintColor) => setIcon (icon, tintColor, false);
		public Sneaker setIcon (int icon, int tintColor, bool isCircular) { iconResource = icon; iconDrawable = null; iconTint = tintColor; iconCircular = isCircular; return this; }
		public Sneaker setIcon (android.graphics.drawable.Drawable icon) => setIcon (icon, 0, false);
		public Sneaker setIcon (android.graphics.drawable.Drawable icon, bool isCircular) => setIcon (icon, 0, isCircular);
		public Sneaker setIcon (android.graphics.drawable.Drawable icon, int tintColor) => setIcon (icon, tintColor, false);
		public Sneaker setIcon (android.graphics.drawable.Drawable icon, int tintColor, bool isCircular) { iconDrawable = icon; iconResource = 0; iconTint = tintColor; iconCircular = isCircular; return this; }
		public Sneaker setIconSize (int size) { iconSize = size; return this; }
		public Sneaker setTypeface (android.graphics.Typeface value) { typeface = value; return this; }
		public Sneaker setHeight (int value) { height = value; return this; }
		public Sneaker setCornerRadius (int radius) => setCornerRadius (radius, margin);
		public Sneaker setCornerRadius (int radius, int margin) { cornerRadius = radius; this.margin = margin; return this; }
		public Sneaker setDuration (int value) { duration = value; return this; }
		public Sneaker autoHide (bool value) { hidesItself = value; return this; }
		public Sneaker setOnSneakerClickListener (object listener) { clickListener = listener; return this; }
		public Sneaker setOnSneakerDismissListener (object listener) { dismissListener = listener; return this; }

		public void sneakError () => sneak (ErrorColor);
		public void sneakSuccess () => sneak (SuccessColor);
		public void sneakWarning () => sneak (WarningColor);

		public void sneak (int backgroundColor)
		{
			var layout = new LinearLayout (context);
			layout.setBackgroundColor (backgroundColor);
			if (iconDrawable != null || iconResource != 0) {
				var icon = new ImageView (context);
				if (iconDrawable != null)
					icon.setImageDrawable (iconDrawable);
				else
					icon.setImageResource (iconResource);
				icon.setColorFilter (iconTint);
				layout.addView (icon);
			}
			foreach (var (text, color) in new [] { (title, titleColor), (message, messageColor) }) {
				if (text == null)
					continue;
				var view = new TextView (context);
				view.setText (text);
				view.setTextColor (color);
				view.setTypeface (typeface);
				layout.addView (view);
			}
			Show (layout);
		}

		public Sneaker sneakCustom (View layout)
		{
			var holder = new LinearLayout (context);
			holder.addView (layout);
			Show (holder);
			return this;
		}

		void Show (LinearLayout layout)
		{
			if (banner != null)
				target.removeView (banner);
			timer?.Dispose ();
			banner = layout;
			banner.setOnClickListener (this);
			target.addView (banner);
			if (hidesItself)
				timer = new Timer (_ => hide (), null, duration, Timeout.Infinite);
		}

		public ViewGroup getView () => banner;

		public void hide ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = null;
				if (banner?.parent != target)
					return;
				target.removeView (banner);
			}
			if (dismissListener != null)
				Call (dismissListener, "onDismiss", "()V");
		}

		public void onClick (View view)
		{
			if (clickListener != null)
				Call (clickListener, "onSneakerClick", "(Landroid/view/View;)V", view);
			hide ();
		}

		public sealed class Companion : java.lang.Object
		{
			public Sneaker with (android.app.Activity activity) => Sneaker.with (activity);
			public Sneaker with (androidx.fragment.app.Fragment fragment) => Sneaker.with (fragment);
			public Sneaker with (ViewGroup viewGroup) => Sneaker.with (viewGroup);
		}
	}
}
