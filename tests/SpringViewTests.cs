using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Galrivio.SpringViewLib.Containers;
using Galrivio.SpringViewLib.Listeners;
using Galrivio.SpringViewLib.Utils;
using Xunit;
using State = Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State;

namespace Tests
{
	public class SpringViewTests
	{
		readonly Activity activity = new Activity ();

		/// <summary>
		/// Makes the SpringView widget's calls on a header or footer through JNI, as its Java side would.
		/// </summary>
		sealed class Widget
		{
			/// <summary>
			/// The JNI name is used exactly as the Java class spells it.
			/// </summary>
			static readonly System.IntPtr type = JNIEnv.FindClass ("com/galrivio/springview/widget/SpringView$DragHander");
			readonly System.IntPtr handler;
			public readonly System.IntPtr Root;

			public Widget (Java.Lang.Object handler, Activity activity)
			{
				// Only the JNI handle is kept, so the caller's managed object must stay alive
				// while it is used.
				this.handler = handler.Handle;
				var inflater = LayoutInflater.From (activity);
				// The view is inflated with the activity's content view as parent, and Root keeps
				// its reference.
				Root = JNIEnv.CallObjectMethod (this.handler, Id ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;"),
					new JValue (inflater), new JValue (activity.FindViewById (Android.Resource.Id.Content)));
			}

			static System.IntPtr Id (string name, string signature) => JNIEnv.GetMethodID (type, name, signature);

			/// <summary>
			/// DoNotTransfer leaves Root valid for later calls.
			/// </summary>
			public View View => Java.Lang.Object.GetObject<View> (Root, JniHandleOwnership.DoNotTransfer);
			public void PreDrag () => JNIEnv.CallVoidMethod (handler, Id ("onPreDrag", "(Landroid/view/View;)V"), new JValue (Root));
			public void Limit (bool upOrDown) => JNIEnv.CallVoidMethod (handler, Id ("onLimitDes", "(Landroid/view/View;Z)V"), new JValue (Root), new JValue (upOrDown));
			public void Drop (int dy) => JNIEnv.CallVoidMethod (handler, Id ("onDropAnim", "(Landroid/view/View;I)V"), new JValue (Root), new JValue (dy));
			public void Start () => JNIEnv.CallVoidMethod (handler, Id ("onStartAnim", "()V"));
			public void Finish () => JNIEnv.CallVoidMethod (handler, Id ("onFinishAnim", "()V"));
			/// <summary>
			/// Every height getter takes the root view and returns int, so one helper reads them
			/// all by method name.
			/// </summary>
			public int Height (string name) => JNIEnv.CallIntMethod (handler, Id (name, "(Landroid/view/View;)I"), new JValue (Root));
		}

		/// <summary>
		/// Stock header and footer layouts put the arrow at child 0, the spinner at 1 and the text
		/// at 2.
		/// </summary>
		static string Text (View view) => ((TextView) ((ViewGroup) view).GetChildAt (2)).Text;
		static ViewStates Arrow (View view) => ((ViewGroup) view).GetChildAt (0).Visibility;
		static ViewStates Spinner (View view) => ((ViewGroup) view).GetChildAt (1).Visibility;

		[Fact]
		public void StockHeaderAndFooterFollowADrag()
		{
			var header = new Widget (new DefaultHeader (activity, 11, 22), activity);
			header.PreDrag ();
			Assert.Equal (("Pull down to refresh", ViewStates.Visible, ViewStates.Gone), (Text (header.View), Arrow (header.View), Spinner (header.View)));
			// false marks crossing the limit while pulling, which switches the text to the release
			// prompt.
			header.Limit (false);
			Assert.Equal ("Release to refresh", Text (header.View));
			header.Drop (0);
			header.Start ();
			Assert.Equal (("Refreshing", ViewStates.Gone, ViewStates.Visible), (Text (header.View), Arrow (header.View), Spinner (header.View)));
			header.Finish ();
			// After finishing, the arrow shows again beside the "Refreshed" text.
			Assert.Equal (("Refreshed", ViewStates.Visible), (Text (header.View), Arrow (header.View)));

			var footer = new Widget (new DefaultFooter (activity), activity);
			footer.PreDrag ();
			footer.Limit (false);
			Assert.Equal ("Release to load more", Text (footer.View));
		}

		/// <summary>
		/// Records each callback, so a test can check that Java calls reach the overrides, and in
		/// what order.
		/// </summary>
		class CountingHeader : BaseHeader
		{
			public readonly List<string> Calls = new List<string> ();
			readonly Activity activity;

			public CountingHeader (Activity activity)
			{
				this.activity = activity;
			}

			public override View GetView (LayoutInflater inflater, ViewGroup viewGroup) => new TextView (activity);
			public override int GetDragLimitHeight (View rootView) => 150;
			public override void OnPreDrag (View rootView) => Calls.Add ("pre-drag");
			public override void OnDropAnim (View rootView, int dy) => Calls.Add ("drop " + dy);
			public override void OnLimitDes (View rootView, bool upOrDown) => Calls.Add ("limit " + upOrDown);
			public override void OnStartAnim () => Calls.Add ("start");
			public override void OnFinishAnim () => Calls.Add ("finish");
		}

		class CountingFooter : BaseFooter
		{
			public readonly List<string> Calls = new List<string> ();
			readonly Activity activity;

			public CountingFooter (Activity activity)
			{
				this.activity = activity;
			}

			public override View GetView (LayoutInflater inflater, ViewGroup viewGroup) => new TextView (activity);
			public override void OnPreDrag (View rootView) => Calls.Add ("pre-drag");
			public override void OnDropAnim (View rootView, int dy) => Calls.Add ("drop " + dy);
			public override void OnLimitDes (View rootView, bool upOrDown) => Calls.Add ("limit " + upOrDown);
			public override void OnStartAnim () => Calls.Add ("start");
			public override void OnFinishAnim () => Calls.Add ("finish");
		}

		[Fact]
		public void CustomHeaderAndFooterAnswerTheJavaSide()
		{
			var header = new CountingHeader (activity);
			var widget = new Widget (header, activity);
			Assert.IsType<TextView> (widget.View);
			widget.PreDrag ();
			widget.Limit (true);
			widget.Drop (30);
			widget.Start ();
			widget.Finish ();
			// The callbacks arrive in the order the Java side made them.
			Assert.Equal (new[] { "pre-drag", "limit True", "drop 30", "start", "finish" }, header.Calls);
			Assert.Equal (150, widget.Height ("getDragLimitHeight"));

			var footer = new CountingFooter (activity);
			new Widget (footer, activity).Start ();
			Assert.Equal (new[] { "start" }, footer.Calls);
		}

		[Fact]
		public void DragHeightsNotOverriddenComeFromTheJavaSide()
		{
			var widget = new Widget (new CountingHeader (activity), activity);
			// The spring height is not overridden, so it follows the drag limit height of 150. The
			// max height defaults to 0.
			Assert.Equal (150, widget.Height ("getDragSpringHeight"));
			Assert.Equal (0, widget.Height ("getDragMaxHeight"));
			var stock = new DefaultHeader (activity);
			var stockWidget = new Widget (stock, activity);
			// The stock header's limit height is 60 dp.
			Assert.Equal (DensityUtil.Dp2px (60), stock.GetDragLimitHeight (stockWidget.View));
		}

		class StateLog : AppBarStateChangeListener
		{
			public readonly List<State> States = new List<State> ();

			public override void OnStateChanged (AppBarLayout appBarLayout, State state) => States.Add (state);
		}

		[Fact]
		public void AppBarOffsetsBecomeStates()
		{
			var bar = new AppBarLayout (activity) { TotalScrollRange = 200 };
			var log = new StateLog ();
			bar.AddOnOffsetChangedListener (log);
			// With a range of 200: offset 0 gives Expanded, -200 gives Collapsed and -100 gives
			// Idle. The second -100 repeats Idle and adds nothing.
			foreach (var offset in new[] { 0, -200, -100, -100 })
				bar.OffsetTo (offset);
			Assert.Equal (new[] { State.Expanded, State.Collapsed, State.Idle }, log.States);
			// A direct call with 0 still reports Expanded as the fourth entry.
			log.OnOffsetChanged (bar, 0);
			// States are single shared instances, so identity holds.
			Assert.Same (State.Expanded, log.States [3]);
			Assert.Equal (new[] { "EXPANDED", "COLLAPSED", "IDLE" }, System.Array.ConvertAll (State.Values (), s => s.ToString ()));
			Assert.Same (State.Idle, State.ValueOf ("IDLE"));
		}

		[Fact]
		public void DensityConversions()
		{
			// Dp2px(10) = 20 means a density of 2 here, and Px2dp reverses it.
			Assert.Equal ((20, 10f), (DensityUtil.Dp2px (10), DensityUtil.Px2dp (20)));
			// Sp2px(10) = 23 means a scaled density of about 2.3, and Px2sp(23) returns 10.
			Assert.Equal ((23, 10f), (DensityUtil.Sp2px (10), DensityUtil.Px2sp (23)));
		}

		[Fact]
		public void JavaObjectsGetTheirRegisteredManagedType()
		{
			var type = JNIEnv.FindClass ("com/galrivio/springview/container/DefaultHeader");
			var constructor = JNIEnv.GetMethodID (type, "<init>", "(Landroid/content/Context;)V");
			// The object is created on the Java side in two steps, start then finish, with the
			// same constructor and arguments.
			var handle = JNIEnv.StartCreateInstance (type, constructor, new JValue (activity));
			JNIEnv.FinishCreateInstance (handle, type, constructor, new JValue (activity));
			// TransferLocalRef hands the local reference to the wrapper. The registered mapping
			// yields DefaultHeader rather than a bare BaseHeader.
			Assert.IsType<DefaultHeader> (Java.Lang.Object.GetObject<BaseHeader> (handle, JniHandleOwnership.TransferLocalRef));
		}
	}
}
