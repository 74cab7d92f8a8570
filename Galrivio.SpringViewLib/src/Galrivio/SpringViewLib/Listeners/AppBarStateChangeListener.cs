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
