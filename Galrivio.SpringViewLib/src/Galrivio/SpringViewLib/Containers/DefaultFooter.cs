/*
 * Lets managed code create and drive the Java footer class named in the Register attribute, and
 * lets Java reach managed overrides of its six callbacks. Each callback has two paths. The public
 * override packs its arguments into JNI values and invokes the Java method through the static
 * _members. A static connector gives Java a cached delegate whose n_ method turns raw JNI handles
 * back into managed objects and calls the same public override. Constructors build the Java
 * instance in two steps around SetHandle, and all instances share _members and the cached callback
 * delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Containers
{
	[global::Android.Runtime.Register ("com/galrivio/springview/container/DefaultFooter", DoNotGenerateAcw=true)]
	public class DefaultFooter : global::Galrivio.SpringViewLib.Containers.BaseFooter {
		/// <summary>
		/// Hides the base type's class_ref with this class's own Java class handle, read from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the base object's lookups and calls resolve against
		/// the DefaultFooter Java class rather than against BaseFooter's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, which ties this wrapper to the
		/// DefaultFooter Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected DefaultFooter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type. The field is static, so every instance
		/// shares the resolved class and method lookups.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galrivio/springview/container/DefaultFooter", typeof (DefaultFooter));
		/// <summary>
		/// One lazily created delegate per Java callback, kept in a static field so each connector
		/// hands out the same delegate on every request.
		/// </summary>
		static Delegate cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		static Delegate cb_onDropAnim_Landroid_view_View_I;
		static Delegate cb_onFinishAnim;
		static Delegate cb_onLimitDes_Landroid_view_View_Z;
		static Delegate cb_onPreDrag_Landroid_view_View_;
		static Delegate cb_onStartAnim;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='DefaultFooter']/constructor[@name='DefaultFooter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultFooter (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this object, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() rather than typeof(DefaultFooter) lets a managed subclass get an instance
			// of its own Java type. The object is allocated here, but its Java constructor has not
			// run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle is registered before FinishCreateInstance runs the Java constructor, so
			// any callback that constructor makes can already find this managed object.
			// TransferLocalRef lets the wrapper take over and release the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galrivio.springview.container']/class[@name='DefaultFooter']/constructor[@name='DefaultFooter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe DefaultFooter (global::Android.Content.Context context, int rotationSrc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor when a Java instance is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// rotationSrc goes to Java as a plain int, and the "(Landroid/content/Context;I)V"
			// signature selects the two-parameter constructor.
			__args [1] = new JniArgumentValue (rotationSrc);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetView; it builds the delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception
			// thrown inside it is handled at the JNI boundary instead of unwinding through Java
			// frames.
			if (cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point that Java calls; jnienv is the calling thread's JNI environment and
		/// native__this is the Java object whose getView ran.
		/// </summary>
		static IntPtr n_GetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inflater, IntPtr native_viewGroup)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// GetObject finds or creates the managed peer without taking ownership of them.
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.LayoutInflater inflater = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_inflater, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup viewGroup = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back as a new local reference that Java then owns; a null
			// view becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetView (inflater, viewGroup));
		}
#pragma warning restore 0169

		[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup viewGroup)
		{
			// Two JNI argument slots on the stack, one per Java parameter, in declaration order.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue ((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewGroup).Handle);
			// The lookup key is the Java method name plus its JNI signature, so an overload with
			// other parameter types would need a different key.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, and GetObject
			// reuses an existing managed peer for that Java view if one exists.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Built on first request and cached in cb_onDropAnim_Landroid_view_View_I. The Action type
		/// lists the JNI environment, the Java object, the view handle and dy.
		/// </summary>
		static Delegate GetOnDropAnim_Landroid_view_View_IHandler ()
		{
			if (cb_onDropAnim_Landroid_view_View_I == null)
				cb_onDropAnim_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDropAnim_Landroid_view_View_I);
			return cb_onDropAnim_Landroid_view_View_I;
		}

		static void n_OnDropAnim_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, int dy)
		{
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed OnDropAnim, so a managed subclass's override runs when
			// Java invokes onDropAnim.
			__this.OnDropAnim (rootView, dy);
		}
#pragma warning restore 0169

		[Register ("onDropAnim", "(Landroid/view/View;I)V", "GetOnDropAnim_Landroid_view_View_IHandler")]
		public override unsafe void OnDropAnim (global::Android.Views.View rootView, int dy)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			__args [1] = new JniArgumentValue (dy);
			// InvokeVirtualVoidMethod uses plain virtual dispatch when this object is exactly
			// DefaultFooter and a non-virtual call otherwise. A base.OnDropAnim call from a
			// managed subclass therefore reaches the Java code instead of looping back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDropAnim.(Landroid/view/View;I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onFinishAnim; the delegate takes only the environment and the Java object
		/// because the method has no parameters.
		/// </summary>
		static Delegate GetOnFinishAnimHandler ()
		{
			if (cb_onFinishAnim == null)
				cb_onFinishAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishAnim);
			return cb_onFinishAnim;
		}

		static void n_OnFinishAnim (IntPtr jnienv, IntPtr native__this)
		{
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishAnim ();
		}
#pragma warning restore 0169

		[Register ("onFinishAnim", "()V", "GetOnFinishAnimHandler")]
		public override unsafe void OnFinishAnim ()
		{
			// The method has no arguments, so null is passed instead of an argument buffer.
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
		/// upORdown already arrives as a managed bool, so only the view handle needs converting.
		/// </summary>
		static void n_OnLimitDes_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView, bool upORdown)
		{
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View rootView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_rootView, JniHandleOwnership.DoNotTransfer);
			__this.OnLimitDes (rootView, upORdown);
		}
#pragma warning restore 0169

		[Register ("onLimitDes", "(Landroid/view/View;Z)V", "GetOnLimitDes_Landroid_view_View_ZHandler")]
		public override unsafe void OnLimitDes (global::Android.Views.View rootView, bool upORdown)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
			// The bool travels as a JNI boolean, matching the Z in the signature.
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
		/// Only rootView needs mapping here; native__this is resolved as DefaultFooter, the type
		/// this connector is registered on.
		/// </summary>
		static void n_OnPreDrag_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Resolves the peer and forwards to the virtual OnStartAnim, so an override in a managed
		/// subclass receives the call.
		/// </summary>
		static void n_OnStartAnim (IntPtr jnienv, IntPtr native__this)
		{
			Galrivio.SpringViewLib.Containers.DefaultFooter __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.DefaultFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartAnim ();
		}
#pragma warning restore 0169

		[Register ("onStartAnim", "()V", "GetOnStartAnimHandler")]
		public override unsafe void OnStartAnim ()
		{
			// onStartAnim matches the "()V" signature, so no argument buffer is allocated.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onStartAnim.()V", this, null);
		}

	}
}
