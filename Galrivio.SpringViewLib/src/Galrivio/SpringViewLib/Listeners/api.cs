using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Listeners {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists in the bound library. No Java
	/// wrapper class is emitted for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/listener/AppBarStateChangeListener", DoNotGenerateAcw=true)]
	public abstract class AppBarStateChangeListener : global::Java.Lang.Object, global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener {
		/// <summary>
		/// The class path must match the Register attribute above. Method and field lookups through
		/// these members resolve against that Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/listener/AppBarStateChangeListener", typeof (AppBarStateChangeListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this declared type apart from
		/// managed subclasses when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. The
		/// ownership value decides whether this peer releases the incoming reference.
		/// </summary>
		protected AppBarStateChangeListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		const string __id_init__ = "()V";
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppBarStateChangeListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime then
			// built this managed peer. Returning here keeps a second Java instance from being
			// created and the existing handle from being overwritten.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of the base type lets a managed subclass get an instance
			// of its own Java class, so Java calls to the abstract methods can reach the managed
			// overrides.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id_init__, this.GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor.
			// Callbacks raised during construction can then resolve this peer. TransferLocalRef
			// makes the peer take over and release the local reference.
			this.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id_init__, this, null);
		}

		static Delegate cb_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_;
		[global::Android.Runtime.Register ("onStateChanged", "(Landroid/support/design/widget/AppBarLayout;Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;)V", "GetOnStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_Handler")]
		public abstract void OnStateChanged (global::Android.Support.Design.Widget.AppBarLayout appBarLayout, global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State state);

		static Delegate GetOnStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_Handler ()
		{
			// The delegate is built once on first registration and cached in the static field, so
			// later lookups reuse it. The handler is found by the name given in the Register
			// attribute, so renaming this method without updating that string breaks the callback.
			if (cb_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_ == null)
				cb_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_);
			return cb_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_;
		}

		static void n_OnStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appBarLayout, IntPtr native_state)
		{
			// DoNotTransfer is used because the Java caller owns these references for the duration
			// of the call. Taking ownership here would release references that Java still holds.
			var __this = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appBarLayout = global::Java.Lang.Object.GetObject<global::Android.Support.Design.Widget.AppBarLayout> (native_appBarLayout, JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (appBarLayout, state);
		}

		[global::Android.Runtime.Register ("com/galrivio/springview/listener/AppBarStateChangeListener$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			/// <summary>
			/// The new modifier hides the inherited member table, so lookups on this type resolve
			/// against the nested Java enum class and not against its parent.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/listener/AppBarStateChangeListener$State", typeof (State));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The constructor is internal, so State values can only come from Java, through the
			/// static properties, ValueOf or Values.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Each read fetches the Java enum constant through JNI, so repeated reads cross the
			/// JNI boundary again.
			/// </summary>
			[global::Android.Runtime.Register ("COLLAPSED")]
			public static global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State Collapsed {
				get {
					const string __id = "COLLAPSED.Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The static field read yields a local reference, which is handed to the
					// wrapper together with ownership.
					return global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EXPANDED")]
			public static global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State Expanded {
				get {
					const string __id = "EXPANDED.Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("IDLE")]
			public static global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State Idle {
				get {
					const string __id = "IDLE.Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			const string __id_valueOf_Ljava_lang_String__Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_ = "valueOf.(Ljava/lang/String;)Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;";
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;", "")]
			public static unsafe global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State ValueOf (string name)
			{
				// The string is copied into a Java string whose local reference must be released
				// afterward.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The local reference to the result is handed to the wrapper. The wrapper
					// releases it, so it is not deleted here.
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id_valueOf_Ljava_lang_String__Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_, __args);
					return global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			const string __id_values_S_ = "values.()[Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;";
			[global::Android.Runtime.Register ("values", "()[Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;", "")]
			public static unsafe global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State[] Values ()
			{
				IntPtr __ret = _members.StaticMethods.InvokeObjectMethod (__id_values_S_, null).Handle;
				// The runtime takes ownership of the Java array reference and copies its elements
				// into a managed array.
				return (Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State));
			}
		}
		const string __id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I_V = "onOffsetChanged.(Landroid/support/design/widget/AppBarLayout;I)V";
		[global::Android.Runtime.Register ("onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V", "")]
		public unsafe void OnOffsetChanged (global::Android.Support.Design.Widget.AppBarLayout appBarLayout, int i)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null appBarLayout is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((appBarLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appBarLayout).Handle);
			__args [1] = new JniArgumentValue (i);
			// OnOffsetChanged is not virtual, and its Register attribute names no handler. A Java
			// call to onOffsetChanged therefore never enters managed code, and a managed class
			// cannot replace it. The non-virtual invoke always runs the Java body declared on
			// AppBarStateChangeListener, even when this object is a managed subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I_V, this, __args);
		}
	}
	[global::Android.Runtime.Register ("com/galrivio/springview/listener/AppBarStateChangeListener", DoNotGenerateAcw=true)]
	internal class AppBarStateChangeListenerInvoker : AppBarStateChangeListener {
		/// <summary>
		/// These members are keyed to this invoker type rather than to the abstract base.
		/// ThresholdType below reports this type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/galrivio/springview/listener/AppBarStateChangeListener", typeof (AppBarStateChangeListenerInvoker));

		public AppBarStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden here, and ThresholdClass is inherited from the base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		const string __id_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_Ljava_lang_Object_ = "onStateChanged.(Landroid/support/design/widget/AppBarLayout;Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;)V";
		[global::Android.Runtime.Register ("onStateChanged", "(Landroid/support/design/widget/AppBarLayout;Lcom/galrivio/springview/listener/AppBarStateChangeListener$State;)V", "GetOnStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_Handler")]
		public override unsafe void OnStateChanged (global::Android.Support.Design.Widget.AppBarLayout appBarLayout, global::Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener.State state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((appBarLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appBarLayout).Handle);
			__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			// Abstract dispatch resolves onStateChanged on the Java object's actual class. A null
			// appBarLayout or state is passed to Java as a null reference.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id_onStateChanged_Landroid_support_design_widget_AppBarLayout_Lcom_galrivio_springview_listener_AppBarStateChangeListener_State_Ljava_lang_Object_, this, __args);
		}
	}
}
namespace Galrivio.SpringViewLib.Utils {
	/// <summary>
	/// All conversions run in Java. The results depend on the device display metrics that the Java
	/// code reads.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/utils/DensityUtil", DoNotGenerateAcw=true)]
	public class DensityUtil : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/utils/DensityUtil", typeof (DensityUtil));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DensityUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		const string __id_init__ = "()V";
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DensityUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id_init__, this.GetType (), null);
			this.SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id_init__, this, null);
		}

		/// <summary>
		/// The "(F)I" signature must match the Java method exactly. dp2px and sp2px return whole
		/// pixels, while px2dp and px2sp return float units.
		/// </summary>
		const string __id_dp2px_F_I = "dp2px.(F)I";
		[global::Android.Runtime.Register ("dp2px", "(F)I", "")]
		public static unsafe int Dp2px (float dpVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This constructor overload marshals the value as a JNI float, which matches the F in
			// the signature.
			__args [0] = new JniArgumentValue (dpVal);
			return _members.StaticMethods.InvokeInt32Method (__id_dp2px_F_I, __args);
		}

		const string __id_px2dp_F_F = "px2dp.(F)F";
		[global::Android.Runtime.Register ("px2dp", "(F)F", "")]
		public static unsafe float Px2dp (float pxVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pxVal);
			return _members.StaticMethods.InvokeSingleMethod (__id_px2dp_F_F, __args);
		}

		const string __id_px2sp_F_F = "px2sp.(F)F";
		[global::Android.Runtime.Register ("px2sp", "(F)F", "")]
		public static unsafe float Px2sp (float pxVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pxVal);
			return _members.StaticMethods.InvokeSingleMethod (__id_px2sp_F_F, __args);
		}

		const string __id_sp2px_F_I = "sp2px.(F)I";
		[global::Android.Runtime.Register ("sp2px", "(F)I", "")]
		public static unsafe int Sp2px (float spVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (spVal);
			return _members.StaticMethods.InvokeInt32Method (__id_sp2px_F_I, __args);
		}
	}
}
namespace Galrivio.SpringViewLib.Containers {
	/// <summary>
	/// BaseFooter is the base for custom drag footers. A subclass must supply the view and the
	/// animation and drag callbacks. The three height getters are optional, and without an override
	/// they fall back to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/galrivio/springview/container/BaseFooter", DoNotGenerateAcw=true)]
	public abstract class BaseFooter : global::Java.Lang.Object, global::Galrivio.SpringViewLib.Widgets.SpringView.IDragHander {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/container/BaseFooter", typeof (BaseFooter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseFooter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		const string __id_init__ = "()V";
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseFooter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id_init__, this.GetType (), null);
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

		static Delegate GetGetDragLimitHeight_Landroid_view_View_Handler ()
		{
			if (cb_getDragLimitHeight_Landroid_view_View_ == null)
				cb_getDragLimitHeight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDragLimitHeight_Landroid_view_View_);
			return cb_getDragLimitHeight_Landroid_view_View_;
		}

		static int n_GetDragLimitHeight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootView)
		{
			var __this = global::Java.Lang.Object.GetObject<Galrivio.SpringViewLib.Containers.BaseFooter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			const string __id = "getDragLimitHeight.(Landroid/view/View;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootView).Handle);
				// The Java method is called through this object, so a Java class that overrides it
				// answers. When a managed override calls the base method, the Java base body runs
				// instead of routing back into the override and recursing.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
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
