using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace Example
{
	/// <summary>
	/// The sneaker part: banners shown on a stand-in activity, what they hold, and the callbacks.
	/// </summary>
	static class Sneaker
	{
		static void Describe (string name, ViewGroup banner)
		{
			// The cast assumes the banner background is a ColorDrawable and throws otherwise. "X8"
			// prints the ARGB value as eight hex digits, e.g. FF3366CC.
			Console.Write (name + ": colour #" + ((ColorDrawable) banner.Background).Color.ToString ("X8") + ", holds");
			for (int i = 0; i < banner.ChildCount; i++)
				Console.Write (banner.GetChildAt (i) is TextView text ? " \"" + text.Text + "\"" : " an icon");
			Console.WriteLine ();
		}

		public static int Run ()
		{
			var activity = new Activity ();
			var content = (ViewGroup) activity.FindViewById (Android.Resource.Id.Content);

			var error = Meldatro.SneakerLib.Sneaker.With (activity).SetTitle ("Upload failed").SetMessage ("Check your connection").AutoHide (false);
			error.SneakError ();
			Describe ("error banner", error.View);
			error.Hide ();

			var custom = Meldatro.SneakerLib.Sneaker.With (activity).SetTitle ("New video").SetIcon (new ColorDrawable (0x3366CC))
				.AutoHide (false)
				.SetOnSneakerClickListener (view => Console.WriteLine ("click action ran"))
				.SetOnSneakerDismissListener (() => Console.WriteLine ("dismiss action ran"));
			// unchecked is needed because 0xFF3366CC is above int.MaxValue. The cast keeps the
			// same bits as a negative int.
			custom.Sneak (unchecked ((int) 0xFF3366CC));
			Describe ("custom banner", custom.View);
			Console.WriteLine ("banners in the activity: " + content.ChildCount);
			custom.OnClick (custom.View);
			// Compared with the count printed above, this shows whether the click removed the
			// banner.
			Console.WriteLine ("banners in the activity after the click: " + content.ChildCount);
			return 0;
		}
	}
}
