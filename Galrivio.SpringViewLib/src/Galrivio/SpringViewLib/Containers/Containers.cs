/*
 * Connects the Java BaseHeader and BaseFooter container classes to managed code over JNI, in both
 * directions. BaseHeader is an abstract managed peer. When Java calls one of its native callbacks,
 * the runtime looks up the handler named in that method's Register attribute. The handler lazily
 * caches a delegate around a static n_ method, which finds the managed object and calls its
 * override. BaseHeaderInvoker and BaseFooterInvoker work the other way: they wrap a Java object
 * and pass each call into Java. Static _members tables hold the JNI lookups that every instance of
 * a type shares.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace Galrivio.SpringViewLib.Containers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']"
	[global::Android.Runtime.Register ("com/galrivio/springview/container/BaseFooter", DoNotGenerateAcw=true)]
	internal class BaseFooterInvoker : global::Galrivio.SpringViewLib.Containers.BaseFooter {

		/// <summary>
		/// This table is keyed to the Java class name, and each method call in this invoker
		/// resolves its JNI method through it. The name must match the Java class exactly, or every
		/// lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galrivio/springview/container/BaseFooter", typeof (BaseFooterInvoker));

		/// <summary>
		/// Returning the invoker's own table means base-class code resolves members the same way
		/// the overrides below do.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the managed type recorded in _members, which is
		/// BaseFooterInvoker here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer argument says whether this wrapper
		/// takes over the JNI reference in handle or leaves it with the caller.
		/// </summary>
		public BaseFooterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='getView' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? viewGroup)
		{
			// Makes one stack slot per Java parameter, in JNI signature order. The slots only live
			// for this call, so nothing needs freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null inflater becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's existing JNI handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			// The key is the Java method name plus its JNI signature. An abstract invoke
			// dispatches on the Java object's runtime class, so whichever Java subclass implements
			// getView runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
			// TransferLocalRef hands the local reference that Java returned to the wrapper lookup,
			// which releases it, so it does not pile up in the JNI local frame.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='onDropAnim' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public override unsafe void OnDropAnim (global::Android.Views.View? rootView, int dy)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// dy is copied by value into the slot for the JNI int (I) parameter.
			__args [1] = new JniArgumentValue (dy);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDropAnim.(Landroid/view/View;I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='onFinishAnim' and count(parameter)=0]"
		[Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public override unsafe void OnFinishAnim ()
		{
			// There are no parameters, so null replaces the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFinishAnim.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='onLimitDes' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public override unsafe void OnLimitDes (global::Android.Views.View? rootView, bool upOrDown)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// The bool fills the JNI boolean (Z) slot of the signature.
			__args [1] = new JniArgumentValue (upOrDown);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onLimitDes.(Landroid/view/View;Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='onPreDrag' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onPreDrag", "(Landroid/view/View;)V", "GetOnPreDrag_Landroid_view_View_Handler")]
		public override unsafe void OnPreDrag (global::Android.Views.View? rootView)
		{
			// Only one slot is needed, for the single View parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPreDrag.(Landroid/view/View;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseFooter']/method[@name='onStartAnim' and count(parameter)=0]"
		[Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public override unsafe void OnStartAnim ()
		{
			// Takes no arguments and returns nothing, like OnFinishAnim, but the lookup key
			// selects Java's onStartAnim.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStartAnim.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']"
	[global::Android.Runtime.Register ("com/galrivio/springview/container/BaseHeader", DoNotGenerateAcw=true)]
	public abstract class BaseHeader : global::Java.Lang.Object, global::Galrivio.SpringViewLib.Widgets.SpringView.IDragHander {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='getDragLimitHeight' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getDragLimitHeight", "(Landroid/view/View;)I", "GetGetDragLimitHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragLimitHeight (global::Android.Views.View? rootView)
		{
			// By default this asks the Java object for its getDragLimitHeight value. A managed
			// subclass may override it, and Java-side calls reach that override through
			// n_GetDragLimitHeight_Landroid_view_View_.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// The int comes back from Java unchanged; no conversion or range check is applied.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDragLimitHeight.(Landroid/view/View;)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// This delegate is shared by every instance. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_getDragLimitHeight_Landroid_view_View_;
		/// <summary>
		/// The Register attribute names this as the connector. The runtime calls it to bind Java's
		/// native getDragLimitHeight to the static method below.
		/// </summary>
		static Delegate GetGetDragLimitHeight_Landroid_view_View_Handler ()
		{
			// The first request builds the wrapped delegate, and later requests reuse it. The cast
			// fixes the native shape: JNI env, this, the View handle, and an int result.
			if (cb_getDragLimitHeight_Landroid_view_View_ == null)
				cb_getDragLimitHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragLimitHeight_Landroid_view_View_);
			return cb_getDragLimitHeight_Landroid_view_View_;
		}

		/// <summary>
		/// Java reaches this through JNI. native__this is the Java object and native_rootView is
		/// the View argument, or IntPtr.Zero for null.
		/// </summary>
		static int n_GetDragLimitHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			// DoNotTransfer is used because both references belong to the calling JNI frame, so
			// the wrappers must not release them. The ! assumes the Java object has a managed
			// BaseHeader peer.
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override runs if present. Otherwise the default above
			// passes the call back into Java.
			int __ret = __this.GetDragLimitHeight (rootView);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='getDragMaxHeight' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getDragMaxHeight", "(Landroid/view/View;)I", "GetGetDragMaxHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragMaxHeight (global::Android.Views.View? rootView)
		{
			// Same marshaling as GetDragLimitHeight, but it reads Java's getDragMaxHeight.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDragMaxHeight.(Landroid/view/View;)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// This cached delegate is filled once by the handler below and shared by all instances.
		/// </summary>
		static Delegate? cb_getDragMaxHeight_Landroid_view_View_;
		static Delegate GetGetDragMaxHeight_Landroid_view_View_Handler ()
		{
			// Lazily wraps n_GetDragMaxHeight_Landroid_view_View_ with the same env, this, View to
			// int shape.
			if (cb_getDragMaxHeight_Landroid_view_View_ == null)
				cb_getDragMaxHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragMaxHeight_Landroid_view_View_);
			return cb_getDragMaxHeight_Landroid_view_View_;
		}

		/// <summary>
		/// Turns the JNI handles back into managed objects and returns whatever GetDragMaxHeight
		/// yields, overridden or not.
		/// </summary>
		static int n_GetDragMaxHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDragMaxHeight (rootView);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='getDragSpringHeight' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getDragSpringHeight", "(Landroid/view/View;)I", "GetGetDragSpringHeight_Landroid_view_View_Handler")]
		public virtual unsafe int GetDragSpringHeight (global::Android.Views.View? rootView)
		{
			// Same pattern again, for Java's getDragSpringHeight.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDragSpringHeight.(Landroid/view/View;)I", this, __args);
			return __rm;
		}

		static Delegate? cb_getDragSpringHeight_Landroid_view_View_;
		static Delegate GetGetDragSpringHeight_Landroid_view_View_Handler ()
		{
			// The handler is created on first use and reused after that.
			if (cb_getDragSpringHeight_Landroid_view_View_ == null)
				cb_getDragSpringHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragSpringHeight_Landroid_view_View_);
			return cb_getDragSpringHeight_Landroid_view_View_;
		}

		/// <summary>
		/// The result of the managed GetDragSpringHeight is returned to Java unchanged.
		/// </summary>
		static int n_GetDragSpringHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetDragSpringHeight (rootView);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='getView' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public abstract global::Android.Views.View GetView (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? viewGroup);

		/// <summary>
		/// The cached callback for getView. Because GetView is abstract, every call from Java must
		/// land in a managed override.
		/// </summary>
		static Delegate? cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		static Delegate GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			// The Func has four IntPtr inputs and an IntPtr output: env, this, inflater, view
			// group, and the returned View handle.
			if (cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps both JNI arguments, calls the managed GetView, and turns the resulting View back
		/// into a reference Java can use.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_viewGroup)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments use DoNotTransfer, and a null from Java comes through as a null
			// wrapper.
			global::Android.Views.LayoutInflater? inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? viewGroup = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.GetView (inflater, viewGroup);
			// ToLocalJniHandle creates a local reference to the view's Java object as the return
			// value; a null view gives IntPtr.Zero.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onDropAnim' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public abstract void OnDropAnim (global::Android.Views.View? rootView, int dy);

		/// <summary>
		/// The cached callback for onDropAnim, shared by all instances.
		/// </summary>
		static Delegate? cb_onDropAnim_Landroid_view_View_I;
		static Delegate GetOnDropAnim_Landroid_view_View_IHandler ()
		{
			// An Action is used because the Java method returns void; the trailing int carries dy.
			if (cb_onDropAnim_Landroid_view_View_I == null)
				cb_onDropAnim_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDropAnim_Landroid_view_View_I);
			return cb_onDropAnim_Landroid_view_View_I;
		}

		/// <summary>
		/// dy arrives as a plain int, so only rootView needs wrapping.
		/// </summary>
		static void n_OnDropAnim_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, int dy)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnDropAnim (rootView, dy);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onFinishAnim' and count(parameter)=0]"
		[Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public abstract void OnFinishAnim ();

		/// <summary>
		/// The callback for the parameterless onFinishAnim; its delegate takes only env and this.
		/// </summary>
		static Delegate? cb_onFinishAnim;
		static Delegate GetOnFinishAnimHandler ()
		{
			if (cb_onFinishAnim == null)
				cb_onFinishAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishAnim);
			return cb_onFinishAnim;
		}

		/// <summary>
		/// Only this has to be resolved before forwarding to the managed override.
		/// </summary>
		static void n_OnFinishAnim (IntPtr jnienv, IntPtr native__this)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinishAnim ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onLimitDes' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public abstract void OnLimitDes (global::Android.Views.View? rootView, bool upOrDown);

		/// <summary>
		/// The cached callback for onLimitDes; the trailing bool matches the Java boolean
		/// parameter.
		/// </summary>
		static Delegate? cb_onLimitDes_Landroid_view_View_Z;
		static Delegate GetOnLimitDes_Landroid_view_View_ZHandler ()
		{
			if (cb_onLimitDes_Landroid_view_View_Z == null)
				cb_onLimitDes_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnLimitDes_Landroid_view_View_Z);
			return cb_onLimitDes_Landroid_view_View_Z;
		}

		/// <summary>
		/// upOrDown comes through as a managed bool, so only rootView is wrapped.
		/// </summary>
		static void n_OnLimitDes_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, bool upOrDown)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnLimitDes (rootView, upOrDown);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onPreDrag' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onPreDrag", "(Landroid/view/View;)V", "GetOnPreDrag_Landroid_view_View_Handler")]
		public abstract void OnPreDrag (global::Android.Views.View? rootView);

		/// <summary>
		/// The cached callback for onPreDrag, which takes a single View.
		/// </summary>
		static Delegate? cb_onPreDrag_Landroid_view_View_;
		static Delegate GetOnPreDrag_Landroid_view_View_Handler ()
		{
			if (cb_onPreDrag_Landroid_view_View_ == null)
				cb_onPreDrag_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPreDrag_Landroid_view_View_);
			return cb_onPreDrag_Landroid_view_View_;
		}

		/// <summary>
		/// Resolves this and rootView, then calls the managed OnPreDrag.
		/// </summary>
		static void n_OnPreDrag_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnPreDrag (rootView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onStartAnim' and count(parameter)=0]"
		[Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public abstract void OnStartAnim ();

		/// <summary>
		/// The cached callback for the parameterless onStartAnim.
		/// </summary>
		static Delegate? cb_onStartAnim;
		static Delegate GetOnStartAnimHandler ()
		{
			if (cb_onStartAnim == null)
				cb_onStartAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartAnim);
			return cb_onStartAnim;
		}

		/// <summary>
		/// Forwards a call from Java to the managed OnStartAnim override.
		/// </summary>
		static void n_OnStartAnim (IntPtr jnienv, IntPtr native__this)
		{
			global::Galrivio.SpringViewLib.Containers.BaseHeader __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Containers.BaseHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStartAnim ();
		}

		/// <summary>
		/// The JNI handle of the Java BaseHeader class, taken from the shared _members lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This XAPeerMembers table is keyed to the Java BaseHeader class. The method bodies above
		/// refer to it statically, so subclasses use it too, and so does BaseHeaderInvoker when it
		/// inherits those bodies.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/container/BaseHeader", typeof (BaseHeader));

		/// <summary>
		/// Returning this table gives the Java.Lang.Object base the same member lookups used above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding level represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. BaseHeaderInvoker's constructor chains here,
		/// and managed subclasses can too.
		/// </summary>
		protected BaseHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/constructor[@name='BaseHeader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseHeader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already set a handle, the Java object exists. The rest
			// is skipped so that a second Java instance is not made.
			if (Handle != IntPtr.Zero)
				return;

			// Starts a Java instance for the runtime type from GetType, so a managed subclass gets
			// its matching Java class rather than a plain BaseHeader. "()V" selects the
			// no-argument constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before creation finishes, which ties this object to the new
			// Java instance. TransferLocalRef lets SetHandle take over the local reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature and no arguments.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// BaseHeader is abstract, so a concrete class is needed to wrap a Java object seen only as
	/// BaseHeader. This one does not override the three height getters; it inherits BaseHeader's
	/// versions, which call into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/container/BaseHeader", DoNotGenerateAcw=true)]
	internal class BaseHeaderInvoker : global::Galrivio.SpringViewLib.Containers.BaseHeader {

		/// <summary>
		/// new hides BaseHeader._members, so the overrides below resolve through a table keyed to
		/// BaseHeaderInvoker. Method bodies inherited from BaseHeader still reference
		/// BaseHeader._members.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("com/galrivio/springview/container/BaseHeader", typeof (BaseHeaderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports BaseHeaderInvoker as the managed type, taken from the hiding table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Chains to BaseHeader's handle constructor, which wraps the existing Java object without
		/// creating a new one.
		/// </summary>
		public BaseHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='getView' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? viewGroup)
		{
			// Makes two stack slots, for the inflater and the view group, in JNI signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments become IntPtr.Zero, so Java sees null.
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			// The abstract invoke runs getView on the Java object's actual class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
			// The returned local reference is handed over with TransferLocalRef and released by
			// the wrapper lookup.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onDropAnim' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public override unsafe void OnDropAnim (global::Android.Views.View? rootView, int dy)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// dy fills the int slot of the (View, int) signature.
			__args [1] = new JniArgumentValue (dy);
			// Dispatches to the Java subclass's onDropAnim; nothing is returned.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDropAnim.(Landroid/view/View;I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onFinishAnim' and count(parameter)=0]"
		[Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public override unsafe void OnFinishAnim ()
		{
			// The parameterless call passes null for the arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFinishAnim.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onLimitDes' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public override unsafe void OnLimitDes (global::Android.Views.View? rootView, bool upOrDown)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// The bool fills the boolean slot of the (View, boolean) signature.
			__args [1] = new JniArgumentValue (upOrDown);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onLimitDes.(Landroid/view/View;Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onPreDrag' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onPreDrag", "(Landroid/view/View;)V", "GetOnPreDrag_Landroid_view_View_Handler")]
		public override unsafe void OnPreDrag (global::Android.Views.View? rootView)
		{
			// A single slot holds the rootView handle, or zero for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPreDrag.(Landroid/view/View;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='BaseHeader']/method[@name='onStartAnim' and count(parameter)=0]"
		[Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public override unsafe void OnStartAnim ()
		{
			// The parameterless call dispatches to the Java subclass's onStartAnim.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStartAnim.()V", this, null);
		}

	}
}
