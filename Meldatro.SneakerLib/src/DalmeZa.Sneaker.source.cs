/*
 * Wraps the Java class com/meldatro/sneaker/Sneaker and its nested Companion for .NET code. Each
 * C# call becomes a JNI call resolved through the shared _members table, and each returned Java
 * reference becomes a managed wrapper again. A caller gets an instance from a static With
 * overload, a Companion With method or the Context constructor. They then chain setters that each
 * return a Sneaker, and can end with a void call such as Sneak, SneakError, SneakSuccess,
 * SneakWarning or Hide. Delegate overloads wrap C# lambdas in the two listener classes at the
 * bottom, whose Java peers let them cross JNI.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using Meldatro.SneakerLib.Interfaces;
using Java.Interop;
using System;

namespace Meldatro.SneakerLib
{
    /// <summary>
    /// DoNotGenerateAcw binds this managed type to an already existing Java class instead of having
    /// the build create a Java-side wrapper class for it. Since the type is also sealed, no Java
    /// subclass stands between this wrapper and the Java implementation.
    /// </summary>
    [global::Android.Runtime.Register("com/meldatro/sneaker/Sneaker", DoNotGenerateAcw = true)]
    public sealed class Sneaker : global::Java.Lang.Object, global::AndroidX.Lifecycle.ILifecycleObserver, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Wraps the delegate in a new SneakerClickListener on each call and forwards it to the
        /// interface overload, because that overload needs an object with a Java peer. A null
        /// delegate still produces a listener; its click just does nothing.
        /// </summary>
        public Sneaker SetOnSneakerClickListener(Action<View> onSneakerClickAction)
        {
            return SetOnSneakerClickListener(new SneakerClickListener(onSneakerClickAction));
        }

        /// <summary>
        /// Same pattern as the click overload: the Action goes into a fresh SneakerDismissListener,
        /// which is then passed to the Java setOnSneakerDismissListener through the interface
        /// overload.
        /// </summary>
        public Sneaker SetOnSneakerDismissListener(Action onDismissAction)
        {
            return SetOnSneakerDismissListener(new SneakerDismissListener(onDismissAction));
        }

        /// <summary>
        /// Reads the static Java field named Companion, typed by the JNI descriptor of
        /// Sneaker$Companion, on every access rather than caching it. The wrapper takes ownership
        /// of the returned local reference through TransferLocalRef. The Companion's With methods
        /// are instance-method counterparts of the static With overloads below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("Companion")]
        public static global::Meldatro.SneakerLib.Sneaker.Companion MCompanion
        {
            get
            {
                global::Meldatro.SneakerLib.Sneaker.Companion __ret = global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker.Companion>(_members.StaticFields.GetObjectValue("Companion.Lcom/meldatro/sneaker/Sneaker$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
        }
        /// <summary>
        /// Raw JNI class handle of the bound Java class, taken from the peer type that _members
        /// resolved from the class name.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return Sneaker._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the member table through which every method, field and
        /// constructor of this class is looked up.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return Sneaker._members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this binding corresponds to; both come from _members, so they stay
        /// consistent with each other.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return Sneaker._members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return Sneaker._members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example when
        /// GetObject turns a returned reference into a Sneaker; it creates no Java instance of its
        /// own.
        /// </summary>
        internal Sneaker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java Sneaker through its Java constructor taking an
        /// android.content.Context, which the (Landroid/content/Context;)V descriptor names; a null
        /// context goes across as a null Java reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe Sneaker(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so Handle is normally zero here; if a
            // Java peer is already attached, returning early keeps a second Java object from being
            // created for the same wrapper.
            if (Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;)V";
            try
            {
                // The argument array lives on the stack with one slot per JNI parameter, and is
                // only valid for the duration of this method.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // StartCreateInstance begins creating the Java object for the runtime type,
                // SetHandle binds this wrapper to the new reference and takes ownership of it, and
                // FinishCreateInstance completes the construction. The handle is set between the
                // two calls so the wrapper is already attached when creation finishes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed context wrapper reachable until the JNI call has returned, so
                // its Java reference cannot be released while Java still works with the raw handle
                // taken from it.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Each read calls Java getView and wraps the ViewGroup it returns, or yields null when
        /// Java returns null; nothing is cached on the managed side, so every read crosses JNI
        /// again.
        /// </summary>
        public unsafe global::Android.Views.ViewGroup View
        {
            [global::Android.Runtime.Register("getView", "()Landroid/view/ViewGroup;", "GetGetViewHandler")]
            get
            {
                const string __id = "getView.()Landroid/view/ViewGroup;";

                try
                {
                    // A nonvirtual call runs the Java Sneaker implementation directly; with a
                    // sealed type and no Java wrapper subclass there is no override to dispatch
                    // to. No arguments are needed, so null replaces the argument array.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Sends the flag as a JNI boolean, the Z in the descriptor, and returns the Sneaker that
        /// Java returns, so further setters can be chained onto the result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("autoHide", "(Z)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker AutoHide(bool autoHide)
        {
            const string __id = "autoHide.(Z)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(autoHide);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject takes ownership of the returned local reference and wraps it; a null
                // reference from Java yields null, which would break a chained call at the next
                // member access.
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls Java hide with no arguments and no return value, so it cannot be chained.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("hide", "()V", "")]
        public unsafe void Hide()
        {
            const string __id = "hide.()V";

            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Implements View.IOnClickListener so a Sneaker can itself be registered as a view's click
        /// listener; the clicked view is forwarded to Java onClick, with null becoming a null Java
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onClick", "(Landroid/view/View;)V", "")]
        public unsafe void OnClick(global::Android.Views.View view)
        {
            const string __id = "onClick.(Landroid/view/View;)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                // Unlike every other instance call here, this one uses InvokeAbstractVoidMethod,
                // which dispatches on the Java object's own class rather than calling the Sneaker
                // implementation nonvirtually.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the view wrapper alive until Java has returned from onClick.
                global::System.GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Passes radius as a single JNI int, descriptor (I), to Java setCornerRadius; no range
        /// check happens here, so zero or negative values go across unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setCornerRadius", "(I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetCornerRadius(int radius)
        {
            const string __id = "setCornerRadius.(I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(radius);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Two-int overload, descriptor (II): radius fills slot 0 and margin slot 1 in the Java
        /// parameter order. Both are ints, so swapped arguments would still match the signature and
        /// go unnoticed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setCornerRadius", "(II)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetCornerRadius(int radius, int margin)
        {
            const string __id = "setCornerRadius.(II)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(radius);
                __args[1] = new JniArgumentValue(margin);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Forwards the int to Java setDuration as-is; zero and negative values are not filtered on
        /// this side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDuration", "(I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetDuration(int duration)
        {
            const string __id = "setDuration.(I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(duration);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same single-int shape as SetDuration, forwarding the value unchecked to Java setHeight
        /// and returning the Sneaker for chaining.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setHeight", "(I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetHeight(int height)
        {
            const string __id = "setHeight.(I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(height);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// First of eight SetIcon overloads. Four take a Drawable and four an int, each optionally
        /// with a tint color, a circular flag or both. Each maps to the Java overload with the
        /// matching descriptor, and a null drawable is sent as a null Java reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(global::Android.Graphics.Drawables.Drawable icon)
        {
            const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the drawable needs KeepAlive; the value-type arguments in these overloads
                // have no managed wrapper that could be collected mid-call.
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Descriptor (Drawable;Z): drawable in slot 0 and the boolean isCircular in slot 1.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(Landroid/graphics/drawable/Drawable;Z)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(global::Android.Graphics.Drawables.Drawable icon, bool isCircular)
        {
            const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;Z)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[1] = new JniArgumentValue(isCircular);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Descriptor (Drawable;I): slot 1 holds the int tintColor instead of the flag. C# picks
        /// between this and the bool overload by the second argument's type, so SetIcon(d, true)
        /// lands above and SetIcon(d, 5) lands here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(Landroid/graphics/drawable/Drawable;I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(global::Android.Graphics.Drawables.Drawable icon, int tintColor)
        {
            const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[1] = new JniArgumentValue(tintColor);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Descriptor (Drawable;IZ): all three values in Java parameter order, drawable, tint, then
        /// flag.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(Landroid/graphics/drawable/Drawable;IZ)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(global::Android.Graphics.Drawables.Drawable icon, int tintColor, bool isCircular)
        {
            const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;IZ)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)icon).Handle);
                __args[1] = new JniArgumentValue(tintColor);
                __args[2] = new JniArgumentValue(isCircular);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Int counterpart of the single-drawable overload, descriptor (I); the int goes across
        /// unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(int icon)
        {
            const string __id = "setIcon.(I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(icon);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Descriptor (IZ): int icon in slot 0, boolean isCircular in slot 1.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(IZ)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(int icon, bool isCircular)
        {
            const string __id = "setIcon.(IZ)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(icon);
                __args[1] = new JniArgumentValue(isCircular);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Descriptor (II): icon and tintColor are both ints, so their order in the slots must
        /// match the Java parameters exactly.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(II)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(int icon, int tintColor)
        {
            const string __id = "setIcon.(II)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(icon);
                __args[1] = new JniArgumentValue(tintColor);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Descriptor (IIZ): icon, tint, then flag, mirroring the three-argument drawable overload.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIcon", "(IIZ)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIcon(int icon, int tintColor, bool isCircular)
        {
            const string __id = "setIcon.(IIZ)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(icon);
                __args[1] = new JniArgumentValue(tintColor);
                __args[2] = new JniArgumentValue(isCircular);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Forwards the size unchanged to Java setIconSize and returns the chained Sneaker.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setIconSize", "(I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetIconSize(int size)
        {
            const string __id = "setIconSize.(I)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(size);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the message as a java.lang.String and returns the chained Sneaker.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setMessage", "(Ljava/lang/String;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetMessage(string message)
        {
            const string __id = "setMessage.(Ljava/lang/String;)Lcom/meldatro/sneaker/Sneaker;";

            // The Java string is created before the try so the finally can always release it; a
            // null message yields a null reference.
            var native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_message);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the temporary local reference once Java has returned; without it each
                // call would hold one more entry in the bounded JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Same string handling as the one-argument SetMessage, with color added as a JNI int in
        /// slot 1.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setMessage", "(Ljava/lang/String;I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetMessage(string message, int color)
        {
            const string __id = "setMessage.(Ljava/lang/String;I)Lcom/meldatro/sneaker/Sneaker;";

            var native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_message);
                __args[1] = new JniArgumentValue(color);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_message);
            }
        }

        /// <summary>
        /// Accepts any IOnSneakerClickListener, but the cast to Java.Lang.Object means the
        /// implementation must be a Java peer such as SneakerClickListener. Any other
        /// implementation throws InvalidCastException at the cast, and null is passed as a null
        /// Java reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setOnSneakerClickListener", "(Lcom/meldatro/sneaker/interfaces/OnSneakerClickListener;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetOnSneakerClickListener(global::Meldatro.SneakerLib.Interfaces.IOnSneakerClickListener listener)
        {
            const string __id = "setOnSneakerClickListener.(Lcom/meldatro/sneaker/interfaces/OnSneakerClickListener;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the listener wrapper reachable until the JNI call returns.
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Same precondition as the click overload: the listener must derive from Java.Lang.Object,
        /// as SneakerDismissListener does, or the cast throws.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setOnSneakerDismissListener", "(Lcom/meldatro/sneaker/interfaces/OnSneakerDismissListener;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetOnSneakerDismissListener(global::Meldatro.SneakerLib.Interfaces.IOnSneakerDismissListener listener)
        {
            const string __id = "setOnSneakerDismissListener.(Lcom/meldatro/sneaker/interfaces/OnSneakerDismissListener;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Same conversion and cleanup as SetMessage, but targeting Java setTitle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTitle", "(Ljava/lang/String;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetTitle(string title)
        {
            const string __id = "setTitle.(Ljava/lang/String;)Lcom/meldatro/sneaker/Sneaker;";

            // A null title becomes a null Java reference rather than an empty string.
            var native_title = JNIEnv.NewString(title);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_title);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
            }
        }

        /// <summary>
        /// Title in slot 0 and color as a JNI int in slot 1, with the temporary string released in
        /// the finally block.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTitle", "(Ljava/lang/String;I)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetTitle(string title, int color)
        {
            const string __id = "setTitle.(Ljava/lang/String;I)Lcom/meldatro/sneaker/Sneaker;";

            var native_title = JNIEnv.NewString(title);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_title);
                __args[1] = new JniArgumentValue(color);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
            }
        }

        /// <summary>
        /// Passes the Typeface wrapper's Java handle, or a null reference, to Java setTypeface and
        /// keeps the wrapper alive through the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTypeface", "(Landroid/graphics/Typeface;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SetTypeface(global::Android.Graphics.Typeface typeface)
        {
            const string __id = "setTypeface.(Landroid/graphics/Typeface;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object)typeface).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(typeface);
            }
        }

        /// <summary>
        /// Sends the background color as a JNI int to Java sneak; it returns void, so it ends a
        /// fluent sequence rather than continuing it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sneak", "(I)V", "")]
        public unsafe void Sneak(int backgroundColor)
        {
            const string __id = "sneak.(I)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(backgroundColor);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes a caller-supplied view to Java sneakCustom and, unlike Sneak, returns a Sneaker,
        /// so further setters may follow it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sneakCustom", "(Landroid/view/View;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public unsafe global::Meldatro.SneakerLib.Sneaker SneakCustom(global::Android.Views.View layout)
        {
            const string __id = "sneakCustom.(Landroid/view/View;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((layout == null) ? IntPtr.Zero : ((global::Java.Lang.Object)layout).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(layout);
            }
        }

        /// <summary>
        /// SneakError, SneakSuccess and SneakWarning share one shape: no arguments, null in place
        /// of an argument array and a void Java call; only the method name in __id differs.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sneakError", "()V", "")]
        public unsafe void SneakError()
        {
            const string __id = "sneakError.()V";

            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same no-argument void call as SneakError, naming Java sneakSuccess.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sneakSuccess", "()V", "")]
        public unsafe void SneakSuccess()
        {
            const string __id = "sneakSuccess.()V";

            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same no-argument void call as SneakError, naming Java sneakWarning.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sneakWarning", "()V", "")]
        public unsafe void SneakWarning()
        {
            const string __id = "sneakWarning.()V";

            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static entry point that calls the static Java method with through StaticMethods, so no
        /// receiver is passed, and wraps the Sneaker it returns.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("with", "(Landroid/app/Activity;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public static unsafe global::Meldatro.SneakerLib.Sneaker With(global::Android.App.Activity activity)
        {
            const string __id = "with.(Landroid/app/Activity;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(activity);
            }
        }

        /// <summary>
        /// The descriptor names the AndroidX Fragment class, so only AndroidX.Fragment.App.Fragment
        /// arguments bind to this overload.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("with", "(Landroidx/fragment/app/Fragment;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public static unsafe global::Meldatro.SneakerLib.Sneaker With(global::AndroidX.Fragment.App.Fragment fragment)
        {
            const string __id = "with.(Landroidx/fragment/app/Fragment;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object)fragment).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(fragment);
            }
        }

        /// <summary>
        /// Third static With overload, taking a ViewGroup handle or a null reference and returning
        /// the Java Sneaker wrapper.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("with", "(Landroid/view/ViewGroup;)Lcom/meldatro/sneaker/Sneaker;", "")]
        public static unsafe global::Meldatro.SneakerLib.Sneaker With(global::Android.Views.ViewGroup viewGroup)
        {
            const string __id = "with.(Landroid/view/ViewGroup;)Lcom/meldatro/sneaker/Sneaker;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object)viewGroup).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(viewGroup);
            }
        }

        /// <summary>
        /// Member table keyed by the JNI class name; every lookup in Sneaker resolves through it,
        /// so the name must match the Java class exactly or the calls cannot be resolved.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/meldatro/sneaker/Sneaker", typeof(Sneaker));

        /// <summary>
        /// Binds the nested Java class Sneaker$Companion, reached through MCompanion; like Sneaker,
        /// it is bound to an existing Java class without a Java-side wrapper.
        /// </summary>
        [global::Android.Runtime.Register("com/meldatro/sneaker/Sneaker$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Same peer plumbing as the Sneaker members of these names, but keyed to the Companion
            /// class through its own _members table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return Companion._members;
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return Companion._members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return Companion._members.ManagedPeerType;
                }
            }

            /// <summary>
            /// The only constructor is internal and wraps an existing Java object, so outside code
            /// gets a Companion from MCompanion.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same descriptor as the static Sneaker.With(Activity), but invoked as an instance
            /// method on this Companion object; both paths return a Sneaker wrapper.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("with", "(Landroid/app/Activity;)Lcom/meldatro/sneaker/Sneaker;", "")]
            public unsafe global::Meldatro.SneakerLib.Sneaker With(global::Android.App.Activity activity)
            {
                const string __id = "with.(Landroid/app/Activity;)Lcom/meldatro/sneaker/Sneaker;";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
                    // The call targets this Companion's own Java object, so the wrapper must hold
                    // a valid handle, as one obtained through MCompanion does.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::System.GC.KeepAlive(activity);
                }
            }

            /// <summary>
            /// Fragment overload on the Companion, with the AndroidX Fragment descriptor, invoked
            /// on this instance.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("with", "(Landroidx/fragment/app/Fragment;)Lcom/meldatro/sneaker/Sneaker;", "")]
            public unsafe global::Meldatro.SneakerLib.Sneaker With(global::AndroidX.Fragment.App.Fragment fragment)
            {
                const string __id = "with.(Landroidx/fragment/app/Fragment;)Lcom/meldatro/sneaker/Sneaker;";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object)fragment).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::System.GC.KeepAlive(fragment);
                }
            }

            /// <summary>
            /// ViewGroup overload on the Companion, invoked nonvirtually on this instance like its
            /// two siblings.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("with", "(Landroid/view/ViewGroup;)Lcom/meldatro/sneaker/Sneaker;", "")]
            public unsafe global::Meldatro.SneakerLib.Sneaker With(global::Android.Views.ViewGroup viewGroup)
            {
                const string __id = "with.(Landroid/view/ViewGroup;)Lcom/meldatro/sneaker/Sneaker;";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((viewGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object)viewGroup).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Meldatro.SneakerLib.Sneaker>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::System.GC.KeepAlive(viewGroup);
                }
            }

            /// <summary>
            /// Separate member table for the nested class, keyed by the Sneaker$Companion JNI name
            /// and the managed Sneaker.Companion type.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/meldatro/sneaker/Sneaker$Companion", typeof(Sneaker.Companion));


        }
    }
}

namespace Meldatro.SneakerLib.Interfaces
{
    /// <summary>
    /// Adapts a C# Action&lt;View&gt; to IOnSneakerClickListener; deriving from Java.Lang.Object
    /// gives it the Java peer that the cast in SetOnSneakerClickListener requires.
    /// </summary>
    public sealed class SneakerClickListener : Java.Lang.Object, IOnSneakerClickListener
    {
        /// <summary>
        /// Set once in the constructor and may be null.
        /// </summary>
        private readonly Action<global::Android.Views.View> _onSneakerClickAction;

        public SneakerClickListener(Action<global::Android.Views.View> onSneakerClickAction)
        {
            _onSneakerClickAction = onSneakerClickAction;
        }

        public void OnSneakerClick(global::Android.Views.View view)
        {
            // The null-conditional invoke turns a null action into a no-op instead of a
            // NullReferenceException when a click arrives.
            _onSneakerClickAction?.Invoke(view);
        }
    }

    /// <summary>
    /// Adapts a parameterless Action to IOnSneakerDismissListener, with a Java peer from
    /// Java.Lang.Object for the same reason as the click listener.
    /// </summary>
    public sealed class SneakerDismissListener : Java.Lang.Object, IOnSneakerDismissListener
    {
        private readonly Action _onDismissAction;

        public SneakerDismissListener(Action onDismissAction)
        {
            _onDismissAction = onDismissAction;
        }

        public void OnDismiss()
        {
            // A null action makes the dismissal a no-op.
            _onDismissAction?.Invoke();
        }
    }
}
