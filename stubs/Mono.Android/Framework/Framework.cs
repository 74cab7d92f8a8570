// Stand-in for the Android host: the managed peers of the Android framework classes the bindings
// name (only the members the bindings, the tests and the example call). Their Java sides are in
// Java/Framework.cs.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	internal sealed class ContextInvoker : Context
	{
		public ContextInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Android.Views.View FindViewById (int id)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findViewById.(I)Landroid/view/View;", this, __args);
			return GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An activity of the stand-in host, with an empty content view group.
		/// </summary>
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android
{
	public static class Resource
	{
		public static class Id
		{
			public const int Content = 16908290;
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal sealed class IParcelableInvoker : Java.Lang.Object, IParcelable
	{
		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable
	{
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Typeface", typeof (Typeface));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The typeface of the stand-in host with the given family name.
		/// </summary>
		public static unsafe Typeface Create (string familyName, int style)
		{
			IntPtr native_familyName = JNIEnv.NewString (familyName);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_familyName);
			__args [1] = new JniArgumentValue (style);
			// Here the typeface only records the family name and style, while Android resolves the
			// name to an installed font.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;I)Landroid/graphics/Typeface;", __args);
			return GetObject<Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	internal sealed class DrawableInvoker : Drawable
	{
		public DrawableInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/ColorDrawable", typeof (ColorDrawable));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A drawable of one colour.
		/// </summary>
		public unsafe ColorDrawable (int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		public unsafe int Color => _members.InstanceMethods.InvokeVirtualInt32Method ("getColor.()I", this, null);
	}
}

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleObserver", "", "")]
	public interface ILifecycleObserver : IJavaObject, IJavaPeerable
	{
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/fragment/app/Fragment", typeof (Fragment));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A fragment shown in the activity: its view is a view group inside the activity's content.
		/// </summary>
		public unsafe Fragment (Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// AndroidX Fragment has no constructor taking an activity; this one builds a view and
			// adds it to the activity's content at once.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activity.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
		}

		public unsafe Android.Views.View View =>
			GetObject<Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
