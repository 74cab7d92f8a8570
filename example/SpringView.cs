using System;
using Android.App;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Galrivio.SpringViewLib.Containers;
using Galrivio.SpringViewLib.Listeners;
using Galrivio.SpringViewLib.Utils;

namespace Example
{
	/// <summary>
	/// The springview part: one pull on a stock header and on a custom header (the widget's calls
	/// made through JNI, as its Java side would), app-bar states from offsets, and density
	/// conversions.
	/// </summary>
	static class SpringView
	{
		/// <summary>
		/// GetView returns a bare TextView rather than a row, so Show prints nothing for this
		/// header. Only its own console lines appear.
		/// </summary>
		class LoggingHeader : BaseHeader
		{
			readonly Activity activity;

			public LoggingHeader (Activity activity)
			{
				this.activity = activity;
			}

			public override View GetView (LayoutInflater inflater, ViewGroup viewGroup) => new TextView (activity);
			public override int GetDragLimitHeight (View rootView) => 90;
			public override void OnPreDrag (View rootView) => Console.WriteLine ("  custom header: pre-drag");
			public override void OnDropAnim (View rootView, int dy) => Console.WriteLine ("  custom header: drop by " + dy);
			public override void OnLimitDes (View rootView, bool upOrDown) => Console.WriteLine ("  custom header: limit crossed, back up: " + upOrDown);
			public override void OnStartAnim () => Console.WriteLine ("  custom header: refreshing");
			public override void OnFinishAnim () => Console.WriteLine ("  custom header: finished");
		}

		class PrintingListener : AppBarStateChangeListener
		{
			public override void OnStateChanged (AppBarLayout appBarLayout, State state) => Console.WriteLine ("  app bar is " + state);
		}

		static void Pull (string name, Java.Lang.Object header, Activity activity)
		{
			// JNI separates a nested type from its outer class with "$". The name is spelled here
			// exactly as the Java class declares it.
			var type = JNIEnv.FindClass ("com/galrivio/springview/widget/SpringView$DragHander");
			IntPtr Id (string method, string signature) => JNIEnv.GetMethodID (type, method, signature);
			var root = JNIEnv.CallObjectMethod (header.Handle, Id ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;"),
				new JValue (LayoutInflater.From (activity)), new JValue (activity.FindViewById (Android.Resource.Id.Content)));
			// DoNotTransfer leaves the reference with its owner instead of handing it to the
			// wrapper.
			var view = Java.Lang.Object.GetObject<View> (root, JniHandleOwnership.DoNotTransfer);
			void Show (string step)
			{
				// The row is read as arrow at index 0, spinner at 1 and text at 2. Any other
				// layout skips the line.
				if (view is ViewGroup row && row.GetChildAt (2) is TextView text)
					Console.WriteLine ("  " + name + " after " + step + ": \"" + text.Text + "\", arrow " + row.GetChildAt (0).Visibility + ", spinner " + row.GetChildAt (1).Visibility);
			}
			// For LoggingHeader this prints 90, from its GetDragLimitHeight override.
			Console.WriteLine (name + ": limit height " + JNIEnv.CallIntMethod (header.Handle, Id ("getDragLimitHeight", "(Landroid/view/View;)I"), new JValue (root)));
			JNIEnv.CallVoidMethod (header.Handle, Id ("onPreDrag", "(Landroid/view/View;)V"), new JValue (root));
			Show ("pre-drag");
			JNIEnv.CallVoidMethod (header.Handle, Id ("onLimitDes", "(Landroid/view/View;Z)V"), new JValue (root), new JValue (false));
			Show ("crossing the limit");
			// No Show follows the drop, so its effect on the row is not printed.
			JNIEnv.CallVoidMethod (header.Handle, Id ("onDropAnim", "(Landroid/view/View;I)V"), new JValue (root), new JValue (40));
			JNIEnv.CallVoidMethod (header.Handle, Id ("onStartAnim", "()V"));
			Show ("start");
			JNIEnv.CallVoidMethod (header.Handle, Id ("onFinishAnim", "()V"));
			Show ("finish");
		}

		public static int Run ()
		{
			var activity = new Activity ();
			// Both headers go through the same JNI calls, so the overrides in LoggingHeader are
			// reached the way the widget's Java side would reach them.
			Pull ("stock header", new DefaultHeader (activity), activity);
			Pull ("custom header", new LoggingHeader (activity), activity);

			// With a range of 300, offset 0 is fully open, -300 is fully collapsed and -120 lies
			// in between. Each offset is printed before the listener reports.
			var bar = new AppBarLayout (activity) { TotalScrollRange = 300 };
			bar.AddOnOffsetChangedListener (new PrintingListener ());
			foreach (var offset in new[] { 0, -300, -120 }) {
				Console.WriteLine ("offset " + offset + ":");
				bar.OffsetTo (offset);
			}

			Console.WriteLine ("16dp = " + DensityUtil.Dp2px (16) + "px, 16sp = " + DensityUtil.Sp2px (16) + "px, 48px = " + DensityUtil.Px2dp (48) + "dp = " + DensityUtil.Px2sp (48) + "sp");
			return 0;
		}
	}
}
