// Stand-in for the Android host: the managed peers of the view classes the bindings name (only
// the members the bindings, the tests and the example call). Their Java sides are in
// Java/Framework.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref => JNIEnv.FindClass ("android/view/View", ref java_class_handle);

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Background and Visibility are read-only here, while Mono.Android lets both be set.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable Background =>
			GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBackground.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe ViewStates Visibility => (ViewStates) _members.InstanceMethods.InvokeVirtualInt32Method ("getVisibility.()I", this, null);

		/// <summary>
		/// Typed as ViewGroup here, while Mono.Android types Parent as IViewParent.
		/// </summary>
		public unsafe ViewGroup Parent =>
			GetObject<ViewGroup> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getParent.()Landroid/view/ViewParent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:Android.Views.View/IOnClickListenerInvoker, Mono.Android")]
			void OnClick (View v);
		}

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		internal sealed class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View$OnClickListener", typeof (IOnClickListenerInvoker));

			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate cb_onClick;

			static Delegate GetOnClick_Landroid_view_View_Handler () =>
				cb_onClick ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);

			static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v) =>
				GetObject<IOnClickListener> (native__this, JniHandleOwnership.DoNotTransfer).OnClick (GetObject<View> (native_v, JniHandleOwnership.DoNotTransfer));

			public unsafe void OnClick (View v)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : v.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			}
		}
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int ChildCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getChildCount.()I", this, null);

		public unsafe View GetChildAt (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return GetObject<View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChildAt.(I)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	internal sealed class ViewGroupInvoker : ViewGroup
	{
		public ViewGroupInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/LayoutInflater", typeof (LayoutInflater));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The inflater of the context.
		/// </summary>
		public static unsafe LayoutInflater From (Android.Content.Context context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Context;)Landroid/view/LayoutInflater;", __args);
			return GetObject<LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	internal sealed class LayoutInflaterInvoker : LayoutInflater
	{
		public LayoutInflaterInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe TextView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Read-only here; in Mono.Android Text can also be set.
		/// </summary>
		public unsafe string Text =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
