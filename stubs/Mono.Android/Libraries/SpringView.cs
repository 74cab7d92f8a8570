// Replacement of the Java pull-to-refresh library that Galrivio.SpringViewLib binds
// (com.galrivio.springview), written from the binding's calls, names and comments: the header and
// footer bases with their drag heights, the stock header and footer that build their view and
// change its state through a drag, the app-bar listener that turns offsets into states, and the
// density conversions.
using android.view;
using android.widget;

namespace com.galrivio.springview.container
{
	/// <summary>
	/// Base of drag headers (Java abstract: the widget calls the subclass's callbacks). The limit
	/// height is the header view's height, the spring height is the limit height, and 0 as the
	/// maximum height means no maximum.
	/// </summary>
	public class BaseHeader : java.lang.Object
	{
		public virtual int getDragLimitHeight (View rootView) => rootView == null ? 0 : rootView.getHeight ();
		public virtual int getDragMaxHeight (View rootView) => 0;
		public virtual int getDragSpringHeight (View rootView) => (int) Self ("getDragLimitHeight", "(Landroid/view/View;)I", rootView);
		public virtual View getView (LayoutInflater inflater, ViewGroup viewGroup) => throw Abstract ("getView");
		public virtual void onPreDrag (View rootView) => throw Abstract ("onPreDrag");
		public virtual void onDropAnim (View rootView, int dy) => throw Abstract ("onDropAnim");
		public virtual void onLimitDes (View rootView, bool upOrDown) => throw Abstract ("onLimitDes");
		public virtual void onStartAnim () => throw Abstract ("onStartAnim");
		public virtual void onFinishAnim () => throw Abstract ("onFinishAnim");

		protected System.Exception Abstract (string name) => new System.MissingMethodException (GetType ().FullName, name + " is abstract");
	}

	/// <summary>
	/// Base of drag footers, with the same defaults as the header base.
	/// </summary>
	public class BaseFooter : BaseHeader
	{
	}

	/// <summary>
	/// The stock header and footer: a row with an arrow image, a spinner image (the drawables
	/// given to the constructor) and a text. Pulling shows the arrow, crossing the limit turns it,
	/// the refresh shows the spinner, and the finish puts the header back.
	/// </summary>
	public class DefaultHeader : BaseHeader
	{
		internal const int DefaultRotation = 0x7f020001, DefaultArrow = 0x7f020002;
		readonly android.content.Context context;
		readonly int rotationSrc, arrowSrc;
		readonly string pull, release, working, done;
		LinearLayout view;
		ImageView arrow, spinner;
		TextView text;

		public DefaultHeader (android.content.Context context) : this (context, DefaultRotation, DefaultArrow)
		{
		}

		public DefaultHeader (android.content.Context context, int rotationSrc, int arrowSrc)
			: this (context, rotationSrc, arrowSrc, "Pull down to refresh", "Release to refresh", "Refreshing", "Refreshed")
		{
		}

		protected DefaultHeader (android.content.Context context, int rotationSrc, int arrowSrc, string pull, string release, string working, string done)
		{
			this.context = context;
			this.rotationSrc = rotationSrc;
			this.arrowSrc = arrowSrc;
			this.pull = pull;
			this.release = release;
			this.working = working;
			this.done = done;
		}

		public override View getView (LayoutInflater inflater, ViewGroup viewGroup)
		{
			view = new LinearLayout (inflater?.getContext () ?? context);
			view.setMinimumHeight (com.galrivio.springview.utils.DensityUtil.dp2px (60));
			arrow = new ImageView (view.getContext ());
			arrow.setImageResource (arrowSrc);
			spinner = new ImageView (view.getContext ());
			spinner.setImageResource (rotationSrc);
			spinner.setVisibility (8);
			text = new TextView (view.getContext ());
			text.setText (pull);
			view.addView (arrow);
			view.addView (spinner);
			view.addView (text);
			return view;
		}

		public override void onPreDrag (View rootView)
		{
			arrow.setVisibility (0);
			spinner.setVisibility (8);
			text.setText (pull);
		}

		public override void onDropAnim (View rootView, int dy)
		{
			arrow.setVisibility (dy > 0 ? 0 : 4);
		}

		/// <summary>
		/// upOrDown is true when the drag goes back under the limit, false when it passes it.
		/// </summary>
		public override void onLimitDes (View rootView, bool upOrDown)
		{
			text.setText (upOrDown ? pull : release);
		}

		public override void onStartAnim ()
		{
			arrow.setVisibility (8);
			spinner.setVisibility (0);
			text.setText (working);
		}

		public override void onFinishAnim ()
		{
			arrow.setVisibility (0);
			spinner.setVisibility (8);
			text.setText (done);
		}
	}

	/// <summary>
	/// The stock footer: the stock header's row, pulled up to load more.
	/// </summary>
	public class DefaultFooter : BaseFooter
	{
		readonly DefaultHeader row;

		public DefaultFooter (android.content.Context context) : this (context, DefaultHeader.DefaultRotation)
		{
		}

		public DefaultFooter (android.content.Context context, int rotationSrc)
		{
			row = new Row (context, rotationSrc);
		}

		sealed class Row : DefaultHeader
		{
			public Row (android.content.Context context, int rotationSrc)
				: base (context, rotationSrc, DefaultArrow, "Pull up to load more", "Release to load more", "Loading", "Loaded")
			{
			}
		}

		public override View getView (LayoutInflater inflater, ViewGroup viewGroup) => row.getView (inflater, viewGroup);
		public override void onPreDrag (View rootView) => row.onPreDrag (rootView);
		public override void onDropAnim (View rootView, int dy) => row.onDropAnim (rootView, dy);
		public override void onLimitDes (View rootView, bool upOrDown) => row.onLimitDes (rootView, upOrDown);
		public override void onStartAnim () => row.onStartAnim ();
		public override void onFinishAnim () => row.onFinishAnim ();
	}
}

namespace com.galrivio.springview.listener
{
	/// <summary>
	/// Turns app-bar offsets into states (offset 0 expanded, the whole scroll range collapsed,
	/// anything between idle) and calls onStateChanged only when the state changes.
	/// </summary>
	public class AppBarStateChangeListener : java.lang.Object
	{
		State current = State.IDLE;

		public void onOffsetChanged (android.support.design.widget.AppBarLayout appBarLayout, int i)
		{
			var state = i == 0 ? State.EXPANDED : System.Math.Abs (i) >= appBarLayout.getTotalScrollRange () ? State.COLLAPSED : State.IDLE;
			if (state == current)
				return;
			current = state;
			Self ("onStateChanged", "(Landroid/support/design/widget/AppBarLayout;Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;)V", appBarLayout, state);
		}

		public virtual void onStateChanged (android.support.design.widget.AppBarLayout appBarLayout, State state) =>
			throw new System.MissingMethodException (GetType ().FullName, "onStateChanged is abstract");

		public sealed class State : java.lang.Enum
		{
			public static readonly State EXPANDED = new State ("EXPANDED", 0);
			public static readonly State COLLAPSED = new State ("COLLAPSED", 1);
			public static readonly State IDLE = new State ("IDLE", 2);

			State (string name, int ordinal) : base (name, ordinal) { }
		}
	}
}

namespace com.galrivio.springview.utils
{
	/// <summary>
	/// dp and sp to and from pixels on the display.
	/// </summary>
	public class DensityUtil : java.lang.Object
	{
		static android.util.DisplayMetrics Metrics => android.content.res.Resources.getSystem ().getDisplayMetrics ();

		public static int dp2px (float dpVal) => (int) (dpVal * Metrics.density + 0.5f);
		public static float px2dp (float pxVal) => pxVal / Metrics.density;
		public static int sp2px (float spVal) => (int) (spVal * Metrics.scaledDensity + 0.5f);
		public static float px2sp (float pxVal) => pxVal / Metrics.scaledDensity;
	}
}
