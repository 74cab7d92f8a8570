/*
 * Lets managed code construct and call the Java header class named in the Register attribute, and
 * lets Java reach managed overrides of its six callbacks. Outgoing calls pack their arguments into
 * JNI values and invoke the Java method through the static _members. Incoming calls arrive at an
 * n_ method, whose cached delegate a connector supplies; it maps raw handles to managed objects
 * and calls the same public virtual method. The two public constructors allocate the Java object,
 * attach its handle, and only then run its Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Containers
{
	[global::Android.Runtime.Register ("com/galrivio/springview/container/DefaultHeader", DoNotGenerateAcw=true)]
	public class DefaultHeader : global::Galrivio.SpringViewLib.Containers.BaseHeader {
		/// <summary>
		/// Uses new to replace the base class_ref with the DefaultHeader Java class handle held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object at this type's _members, so calls resolve against the
		/// DefaultHeader Java class instead of BaseHeader's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, naming DefaultHeader as the Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; no Java constructor runs, and transfer
		/// decides who owns the reference passed in.
		/// </summary>
		protected DefaultHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single static table for the Java class name and its resolved method lookups, shared by
		/// every DefaultHeader instance.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galrivio/springview/container/DefaultHeader", typeof (DefaultHeader));
		/// <summary>
		/// Each field caches one callback delegate after its connector first runs, so later
		/// requests return the same delegate.
		/// </summary>
		static Delegate cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		static Delegate cb_onDropAnim_Landroid_view_View_I;
		static Delegate cb_onFinishAnim;
		static Delegate cb_onLimitDes_Landroid_view_View_Z;
		static Delegate cb_onPreDrag_Landroid_view_View_;
		static Delegate cb_onStartAnim;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='DefaultHeader']/constructor[@name='DefaultHeader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultHeader (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached to this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type. This step
			// only allocates the object; its constructor runs later in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Attaching the handle first lets any callback made from inside the Java constructor
			// find this managed object. TransferLocalRef means the wrapper takes over the local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='DefaultHeader']/constructor[@name='DefaultHeader' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;II)V", "")]
		public unsafe DefaultHeader (global::Android.Content.Context context, int rotationSrc, int arrowSrc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor when a Java instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Three argument slots, matching the "(Landroid/content/Context;II)V" signature used
			// below: the context handle, then rotationSrc, then arrowSrc.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (rotationSrc);
			// The order of the two ints matters: Java receives rotationSrc first and arrowSrc
			// second, so swapping these slots swaps what the constructor receives.
			__args [2] = new JniArgumentValue (arrowSrc);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;II)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on GetView; it creates the wrapped delegate on
		/// first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Called from Java with raw handles for this object, the inflater and the parent group;
		/// all are resolved to managed objects before the virtual GetView runs.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_viewGroup)
		{
			// These references are owned by the Java caller's frame, hence DoNotTransfer.
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.LayoutInflater inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup viewGroup = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer);
			// Converts the managed view back to a fresh local reference for Java; a null view is
			// returned as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetView (inflater, viewGroup));
		}
#pragma warning restore 0169

		[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup viewGroup)
		{
			// One stack slot per Java parameter; null managed arguments become null references.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			// The key combines name and JNI signature, so it selects exactly this getView
			// overload.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
			// The returned local reference is handed to the wrapper; GetObject reuses an existing
			// managed peer for that view if there is one.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onDropAnim; its Action shape is the environment, this object,
		/// the view handle and the int dy.
		/// </summary>
		static Delegate GetOnDropAnim_Landroid_view_View_IHandler ()
		{
			if (cb_onDropAnim_Landroid_view_View_I == null)
				cb_onDropAnim_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDropAnim_Landroid_view_View_I);
			return cb_onDropAnim_Landroid_view_View_I;
		}

		static void n_OnDropAnim_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, int dy)
		{
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed subclass override handles the Java
			// call.
			__this.OnDropAnim (rootView, dy);
		}
#pragma warning restore 0169

		[Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public override unsafe void OnDropAnim (global::Android.Views.View rootView, int dy)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			__args [1] = new JniArgumentValue (dy);
			// When this object is a managed subclass, the call to Java is non-virtual, so
			// base.OnDropAnim runs the Java implementation rather than re-entering the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDropAnim.(Landroid/view/View;I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless onFinishAnim; its delegate takes only the environment
		/// and the Java object.
		/// </summary>
		static Delegate GetOnFinishAnimHandler ()
		{
			if (cb_onFinishAnim == null)
				cb_onFinishAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishAnim);
			return cb_onFinishAnim;
		}

		static void n_OnFinishAnim (IntPtr jnienv, IntPtr native__this)
		{
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishAnim ();
		}
#pragma warning restore 0169

		[Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public override unsafe void OnFinishAnim ()
		{
			// null stands in for the argument buffer because onFinishAnim takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFinishAnim.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate GetOnLimitDes_Landroid_view_View_ZHandler ()
		{
			if (cb_onLimitDes_Landroid_view_View_Z == null)
				cb_onLimitDes_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnLimitDes_Landroid_view_View_Z);
			return cb_onLimitDes_Landroid_view_View_Z;
		}

		/// <summary>
		/// The bool parameter arrives already marshalled, so only rootView has to be mapped from
		/// its handle.
		/// </summary>
		static void n_OnLimitDes_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, bool upORdown)
		{
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnLimitDes (rootView, upORdown);
		}
#pragma warning restore 0169

		[Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public override unsafe void OnLimitDes (global::Android.Views.View rootView, bool upORdown)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// Sent as a JNI boolean to match the Z in "(Landroid/view/View;Z)V".
			__args [1] = new JniArgumentValue (upORdown);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLimitDes.(Landroid/view/View;Z)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnPreDrag_Landroid_view_View_Handler ()
		{
			if (cb_onPreDrag_Landroid_view_View_ == null)
				cb_onPreDrag_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPreDrag_Landroid_view_View_);
			return cb_onPreDrag_Landroid_view_View_;
		}

		/// <summary>
		/// Resolves native__this as DefaultHeader, the type this connector is registered on, and
		/// rootView as a plain view.
		/// </summary>
		static void n_OnPreDrag_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnPreDrag (rootView);
		}
#pragma warning restore 0169

		[Register ("onPreDrag", "(Landroid/view/View;)V", "GetOnPreDrag_Landroid_view_View_Handler")]
		public override unsafe void OnPreDrag (global::Android.Views.View rootView)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null rootView reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPreDrag.(Landroid/view/View;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnStartAnimHandler ()
		{
			if (cb_onStartAnim == null)
				cb_onStartAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartAnim);
			return cb_onStartAnim;
		}

		/// <summary>
		/// Finds the managed peer and calls the virtual OnStartAnim so that an override in a
		/// managed subclass receives the call.
		/// </summary>
		static void n_OnStartAnim (IntPtr jnienv, IntPtr native__this)
		{
			Galrivio.SpringViewLib.Containers.DefaultHeader __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartAnim ();
		}
#pragma warning restore 0169

		[Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public override unsafe void OnStartAnim ()
		{
			// The "()V" signature takes no arguments, so nothing is placed on the stack.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStartAnim.()V", this, null);
		}

	}
}
