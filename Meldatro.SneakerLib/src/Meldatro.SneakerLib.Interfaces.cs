using Android.Runtime;
using Java.Interop;
using System;

namespace Meldatro.SneakerLib.Interfaces
{
    /// <summary>
    /// The last argument names the invoker the runtime uses to wrap a Java object implementing this
    /// interface when that object has no managed peer.
    /// </summary>
    [global::Android.Runtime.Register("com/meldatro/sneaker/interfaces/OnSneakerClickListener", "", "Meldatro.SneakerLib.Interfaces.IOnSneakerClickListenerInvoker")]
    public interface IOnSneakerClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The connector string names GetOnSneakerClick_Landroid_view_View_Handler on the invoker;
        /// renaming that method or the assembly breaks registration of managed implementations.
        /// </summary>
        [global::Android.Runtime.Register("onSneakerClick", "(Landroid/view/View;)V", "GetOnSneakerClick_Landroid_view_View_Handler:Meldatro.SneakerLib.Interfaces.IOnSneakerClickListenerInvoker, Meldatro.SneakerLib")]
        void OnSneakerClick(global::Android.Views.View view);
    }

    /// <summary>
    /// Wraps a Java click listener, and carries the connector through which Java reaches a
    /// managed one.
    /// </summary>
    [global::Android.Runtime.Register("com/meldatro/sneaker/interfaces/OnSneakerClickListener", DoNotGenerateAcw = true)]
    internal sealed class IOnSneakerClickListenerInvoker : global::Java.Lang.Object, IOnSneakerClickListener
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/meldatro/sneaker/interfaces/OnSneakerClickListener", typeof(IOnSneakerClickListenerInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        public IOnSneakerClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Holds the one native callback delegate; it is built on first request and never cleared.
        /// </summary>
        private static Delegate cb_onSneakerClick_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the connector string, not from C# code.
        /// </summary>
        private static Delegate GetOnSneakerClick_Landroid_view_View_Handler()
        {
            if (cb_onSneakerClick_Landroid_view_View_ == null)
                cb_onSneakerClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSneakerClick_Landroid_view_View_);
            return cb_onSneakerClick_Landroid_view_View_;
        }

        private static void n_OnSneakerClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            // JNI owns both incoming local references for the duration of the native call, so the
            // wrappers take them with DoNotTransfer and must not free them.
            var __this = global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Interfaces.IOnSneakerClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnSneakerClick(view);
        }
#pragma warning restore 0169

        public unsafe void OnSneakerClick(global::Android.Views.View view)
        {
            const string __id = "onSneakerClick.(Landroid/view/View;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null view reaches Java as a null reference.
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                // Interface methods have no Java body here to call non-virtually, so dispatch
                // always goes virtually to the Java object.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps view reachable until the call returns, so its handle cannot be released
                // while Java still uses it.
                global::System.GC.KeepAlive(view);
            }
        }
    }

    /// <summary>
    /// Registered like the click listener: the invoker is named for wrapping Java objects, and the
    /// connector below for managed implementations.
    /// </summary>
    [global::Android.Runtime.Register("com/meldatro/sneaker/interfaces/OnSneakerDismissListener", "", "Meldatro.SneakerLib.Interfaces.IOnSneakerDismissListenerInvoker")]
    public interface IOnSneakerDismissListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onDismiss", "()V", "GetOnDismissHandler:Meldatro.SneakerLib.Interfaces.IOnSneakerDismissListenerInvoker, Meldatro.SneakerLib")]
        void OnDismiss();
    }

    /// <summary>
    /// Wraps a Java dismiss listener, and carries the connector through which Java reaches a
    /// managed one.
    /// </summary>
    [global::Android.Runtime.Register("com/meldatro/sneaker/interfaces/OnSneakerDismissListener", DoNotGenerateAcw = true)]
    internal sealed class IOnSneakerDismissListenerInvoker : global::Java.Lang.Object, IOnSneakerDismissListener
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/meldatro/sneaker/interfaces/OnSneakerDismissListener", typeof(IOnSneakerDismissListenerInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        public IOnSneakerDismissListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        private static Delegate cb_onDismiss;
#pragma warning disable 0169
        private static Delegate GetOnDismissHandler()
        {
            // Same first-use caching as the click callback.
            if (cb_onDismiss == null)
                cb_onDismiss = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDismiss);
            return cb_onDismiss;
        }

        private static void n_OnDismiss(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer for the same reason as in the click callback.
            var __this = global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Interfaces.IOnSneakerDismissListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDismiss();
        }
#pragma warning restore 0169

        public unsafe void OnDismiss()
        {
            const string __id = "onDismiss.()V";
            // onDismiss takes no arguments, so no argument array is passed.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
    }
}
