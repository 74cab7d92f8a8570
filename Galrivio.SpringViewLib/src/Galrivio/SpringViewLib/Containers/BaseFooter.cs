using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Containers {
	/// <summary>
	/// BaseFooter is the base for custom drag footers. A subclass must supply the view and the
	/// animation and drag callbacks. The three height getters are optional, and without an override
	/// they fall back to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/container/BaseFooter", DoNotGenerateAcw=true)]
	public abstract class BaseFooter : global::Java.Lang.Object, global::Galrivio.SpringViewLib.Widgets.SpringView.IDragHander {
		/// <summary>
		/// This Java class name must match the Register attribute on the type. Every method ID, the
		/// class handle and both threshold values are resolved through this one instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/container/BaseFooter", typeof (BaseFooter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets Java.Lang.Object tell a call on a managed
		/// subclass from one on a plain Java peer. That choice decides how the three height getters
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. Whether this peer takes ownership of the
		/// reference follows the transfer argument.
		/// </summary>
		protected BaseFooter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		const string __id_init__ = "()V";
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseFooter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side already created this object and is now
			// activating the managed peer. Creating a second Java instance here would leave the
			// first one without its peer, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() gives a managed subclass an instance of its own Java peer class,
			// not plain BaseFooter, so Java calls to the abstract methods reach the subclass.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id_init__, this.GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can find this managed object. TransferLocalRef
			// lets this peer take over the local reference.
			this.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id_init__, this, null);
		}

		/// <summary>
		/// Each delegate is created lazily by its handler method and then shared by every subclass.
		/// </summary>
		static Delegate cb_getDragLimitHeight_Landroid_view_View_;
		static Delegate cb_getDragMaxHeight_Landroid_view_View_;
		static Delegate cb_getDragSpringHeight_Landroid_view_View_;
		static Delegate cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		static Delegate cb_onDropAnim_Landroid_view_View_I;
		static Delegate cb_onFinishAnim;
		static Delegate cb_onLimitDes_Landroid_view_View_Z;
		static Delegate cb_onPreDrag_Landroid_view_View_;
		static Delegate cb_onStartAnim;

		/// <summary>
		/// The Register attribute on GetDragLimitHeight names this method by string, so renaming it
		/// breaks the Java-to-managed callback.
		/// </summary>
		static Delegate GetGetDragLimitHeight_Landroid_view_View_Handler ()
		{
			if (cb_getDragLimitHeight_Landroid_view_View_ == null)
				cb_getDragLimitHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragLimitHeight_Landroid_view_View_);
			return cb_getDragLimitHeight_Landroid_view_View_;
		}

		/// <summary>
		/// The Func shape (env, this, rootView) -&gt; int must match the JNI signature
		/// "(Landroid/view/View;)I". DoNotTransfer is used because the JNI caller owns these
		/// references and frees them after the call.
		/// </summary>
		static int n_GetDragLimitHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java view arrives as IntPtr.Zero and becomes a null rootView, so an override
			// may receive null.
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDragLimitHeight (rootView);
			return __ret;
		}

		static Delegate GetGetDragMaxHeight_Landroid_view_View_Handler ()
		{
			if (cb_getDragMaxHeight_Landroid_view_View_ == null)
				cb_getDragMaxHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragMaxHeight_Landroid_view_View_);
			return cb_getDragMaxHeight_Landroid_view_View_;
		}

		static int n_GetDragMaxHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDragMaxHeight (rootView);
			return __ret;
		}

		static Delegate GetGetDragSpringHeight_Landroid_view_View_Handler ()
		{
			if (cb_getDragSpringHeight_Landroid_view_View_ == null)
				cb_getDragSpringHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragSpringHeight_Landroid_view_View_);
			return cb_getDragSpringHeight_Landroid_view_View_;
		}

		static int n_GetDragSpringHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDragSpringHeight (rootView);
			return __ret;
		}

		[global::Android.Runtime.Register ("getDragLimitHeight", "(Landroid/view/View;)I", "GetGetDragLimitHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragLimitHeight (global::Android.Views.View rootView)
		{
			// The id joins the Java method name and its JNI signature with a dot. It must agree
			// with the Register attribute, or the method lookup fails at runtime.
			const string __id = "getDragLimitHeight.(Landroid/view/View;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed view is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// The Java method is called through this object, so a Java class that overrides it
				// answers. When a managed override calls the base method, the Java base body runs
				// instead of routing back into the override and recursing.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The height comes back as the Java int unchanged, with no range check here.
				return __ret;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getDragMaxHeight", "(Landroid/view/View;)I", "GetGetDragMaxHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragMaxHeight (global::Android.Views.View rootView)
		{
			const string __id = "getDragMaxHeight.(Landroid/view/View;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getDragSpringHeight", "(Landroid/view/View;)I", "GetGetDragSpringHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragSpringHeight (global::Android.Views.View rootView)
		{
			const string __id = "getDragSpringHeight.(Landroid/view/View;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// The Func shape (env, this, inflater, viewGroup) -&gt; IntPtr must match the JNI
		/// signature of getView. The returned view travels back as a raw handle.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_viewGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			var viewGroup = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer);
			// The returned view is handed to Java as a new local reference, which the Java caller
			// owns. A null view becomes a null Java reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (inflater, viewGroup));
			return __ret;
		}

		static Delegate GetOnDropAnim_Landroid_view_View_IHandler ()
		{
			if (cb_onDropAnim_Landroid_view_View_I == null)
				cb_onDropAnim_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDropAnim_Landroid_view_View_I);
			return cb_onDropAnim_Landroid_view_View_I;
		}

		/// <summary>
		/// The JNI int dy arrives unchanged and is passed straight to OnDropAnim.
		/// </summary>
		static void n_OnDropAnim_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, int dy)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnDropAnim (rootView, dy);
		}

		static Delegate GetOnFinishAnimHandler ()
		{
			if (cb_onFinishAnim == null)
				cb_onFinishAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishAnim);
			return cb_onFinishAnim;
		}

		/// <summary>
		/// Only env and this arrive, matching the signature "()V".
		/// </summary>
		static void n_OnFinishAnim (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishAnim ();
		}

		static Delegate GetOnLimitDes_Landroid_view_View_ZHandler ()
		{
			if (cb_onLimitDes_Landroid_view_View_Z == null)
				cb_onLimitDes_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnLimitDes_Landroid_view_View_Z);
			return cb_onLimitDes_Landroid_view_View_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a managed bool.
		/// </summary>
		static void n_OnLimitDes_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, bool upOrDown)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnLimitDes (rootView, upOrDown);
		}

		static Delegate GetOnPreDrag_Landroid_view_View_Handler ()
		{
			if (cb_onPreDrag_Landroid_view_View_ == null)
				cb_onPreDrag_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPreDrag_Landroid_view_View_);
			return cb_onPreDrag_Landroid_view_View_;
		}

		static void n_OnPreDrag_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnPreDrag (rootView);
		}

		static Delegate GetOnStartAnimHandler ()
		{
			if (cb_onStartAnim == null)
				cb_onStartAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartAnim);
			return cb_onStartAnim;
		}

		static void n_OnStartAnim (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartAnim ();
		}
		/// <summary>
		/// The returned view is passed back to Java as the footer's view, so it must be a live
		/// Android view.
		/// </summary>
		[global::Android.Runtime.Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public abstract global::Android.Views.View GetView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup viewGroup);

		/// <summary>
		/// A Java call to onDropAnim on a managed subclass reaches this through
		/// n_OnDropAnim_Landroid_view_View_I, which the runtime finds by the handler name in the
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public abstract void OnDropAnim (global::Android.Views.View rootView, int dy);

		[global::Android.Runtime.Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public abstract void OnFinishAnim ();

		[global::Android.Runtime.Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public abstract void OnLimitDes (global::Android.Views.View rootView, bool upOrDown);

		[global::Android.Runtime.Register ("onPreDrag", "(Landroid/view/View;)V", "GetOnPreDrag_Landroid_view_View_Handler")]
		public abstract void OnPreDrag (global::Android.Views.View rootView);

		[global::Android.Runtime.Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public abstract void OnStartAnim ();
	}
}
