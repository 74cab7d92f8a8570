using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Android.Graphics;

namespace Com.Ixlevex.Navigationtabbar.Ntb {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']"
	[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar", DoNotGenerateAcw=true)]
	public partial class NavigationTabBar : global::Android.Views.View, global::Android.Support.V4.View.ViewPager.IOnPageChangeListener {
		/// <summary>
		/// NavigationTabBar is a managed view over the Java NavigationTabBar. Each member forwards
		/// through JNI to the Java instance held in Handle. The class also implements
		/// ViewPager.IOnPageChangeListener, so it can be registered with a ViewPager and receive
		/// its page callbacks. java_class_handle caches the Java class reference. It hides View's
		/// field of the same name so that lookups here resolve this class, not View.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every read goes through FindClass with the ref cache. Only the first read performs a
		/// class lookup; later reads return the handle stored in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the Java class this type
		/// wraps and managed subclasses. The GetType() checks in every member compare against
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NavigationTabBar); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. transfer tells the base
		/// whether this wrapper takes over the reference (TransferLocalRef, TransferGlobalRef) or
		/// leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected NavigationTabBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method IDs, named after their JNI signatures: (Context, AttributeSet, int),
		/// (Context, AttributeSet) and (Context). In these names an object type is spelled with its
		/// L prefix and ends in an underscore, and I, F and Z stand for int, float and boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// The handler delegate is kept in a static field once built. That reference keeps it
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getActiveColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Register on the ActiveColor getter. The runtime asks for
		/// it when a managed subclass that overrides ActiveColor is registered with Java. The
		/// delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetGetActiveColorHandler ()
		{
			if (cb_getActiveColor == null)
				cb_getActiveColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActiveColor);
			return cb_getActiveColor;
		}

		/// <summary>
		/// Entry point from Java. native__this belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer and not released here. The read then goes through the managed virtual
		/// property, so a managed override is what answers Java.
		/// </summary>
		static int n_GetActiveColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActiveColor;
		}
#pragma warning restore 0169

		static Delegate cb_setActiveColor_I;
#pragma warning disable 0169
		static Delegate GetSetActiveColor_IHandler ()
		{
			if (cb_setActiveColor_I == null)
				cb_setActiveColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActiveColor_I);
			return cb_setActiveColor_I;
		}

		/// <summary>
		/// Java sends the new value as a 32-bit signed int ("I"). If it is a packed ARGB colour, a
		/// fully opaque one such as 0xFFFF0000 arrives as -65536, so a check that rejects negative
		/// numbers would reject valid colours.
		/// </summary>
		static void n_SetActiveColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActiveColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getActiveColor;
		static IntPtr id_setActiveColor_I;
		/// <summary>
		/// The Java getter returns an int ("()I"). The nonvirtual branch below is what a managed
		/// subclass's base call reaches.
		/// </summary>
		public unsafe virtual int ActiveColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getActiveColor' and count(parameter)=0]"
			[Register ("getActiveColor", "()I", "GetGetActiveColorHandler")]
			get {
				// The method ID is looked up once and then kept in a static field. IntPtr.Zero
				// means it has not been looked up yet. If the name or the "()I" signature stops
				// matching the Java method, the lookup fails at first use, not at build time.
				if (id_getActiveColor == IntPtr.Zero)
					id_getActiveColor = JNIEnv.GetMethodID (class_ref, "getActiveColor", "()I");
				try {

					// An instance of exactly this type calls through the cached ID virtually, so
					// Java's own override chain runs. An instance of a managed subclass takes the
					// nonvirtual branch against this class instead. A virtual call from there
					// would land on the subclass's Java callback, which comes back into this
					// getter and recurses without end. The nonvirtual branch looks the method ID
					// up again on every call instead of using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getActiveColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveColor", "()I"));
				} finally {
				}
			}
			[Register ("setActiveColor", "(I)V", "GetSetActiveColor_IHandler")]
			set {
				if (id_setActiveColor_I == IntPtr.Zero)
					id_setActiveColor_I = JNIEnv.GetMethodID (class_ref, "setActiveColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setActiveColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActiveColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getAnimationDuration;
#pragma warning disable 0169
		static Delegate GetGetAnimationDurationHandler ()
		{
			if (cb_getAnimationDuration == null)
				cb_getAnimationDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnimationDuration);
			return cb_getAnimationDuration;
		}

		static int n_GetAnimationDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationDuration;
		}
#pragma warning restore 0169

		static Delegate cb_setAnimationDuration_I;
#pragma warning disable 0169
		static Delegate GetSetAnimationDuration_IHandler ()
		{
			if (cb_setAnimationDuration_I == null)
				cb_setAnimationDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnimationDuration_I);
			return cb_setAnimationDuration_I;
		}

		static void n_SetAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationDuration = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAnimationDuration;
		static IntPtr id_setAnimationDuration_I;
		/// <summary>
		/// Int getter "()I" with the same cached lookup and dispatch as ActiveColor. The value is
		/// passed on as Java returns it, with no range check here.
		/// </summary>
		public unsafe virtual int AnimationDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getAnimationDuration' and count(parameter)=0]"
			[Register ("getAnimationDuration", "()I", "GetGetAnimationDurationHandler")]
			get {
				if (id_getAnimationDuration == IntPtr.Zero)
					id_getAnimationDuration = JNIEnv.GetMethodID (class_ref, "getAnimationDuration", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getAnimationDuration);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationDuration", "()I"));
				} finally {
				}
			}
			[Register ("setAnimationDuration", "(I)V", "GetSetAnimationDuration_IHandler")]
			set {
				if (id_setAnimationDuration_I == IntPtr.Zero)
					id_setAnimationDuration_I = JNIEnv.GetMethodID (class_ref, "setAnimationDuration", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnimationDuration_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationDuration", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBadgeBgColor;
#pragma warning disable 0169
		static Delegate GetGetBadgeBgColorHandler ()
		{
			if (cb_getBadgeBgColor == null)
				cb_getBadgeBgColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeBgColor);
			return cb_getBadgeBgColor;
		}

		static int n_GetBadgeBgColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeBgColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBadgeBgColor_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeBgColor_IHandler ()
		{
			if (cb_setBadgeBgColor_I == null)
				cb_setBadgeBgColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBadgeBgColor_I);
			return cb_setBadgeBgColor_I;
		}

		static void n_SetBadgeBgColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BadgeBgColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeBgColor;
		static IntPtr id_setBadgeBgColor_I;
		/// <summary>
		/// Int getter "()I". The same signed-int note as for ActiveColor applies if the value is a
		/// packed colour.
		/// </summary>
		public unsafe virtual int BadgeBgColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgeBgColor' and count(parameter)=0]"
			[Register ("getBadgeBgColor", "()I", "GetGetBadgeBgColorHandler")]
			get {
				if (id_getBadgeBgColor == IntPtr.Zero)
					id_getBadgeBgColor = JNIEnv.GetMethodID (class_ref, "getBadgeBgColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBadgeBgColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeBgColor", "()I"));
				} finally {
				}
			}
			[Register ("setBadgeBgColor", "(I)V", "GetSetBadgeBgColor_IHandler")]
			set {
				if (id_setBadgeBgColor_I == IntPtr.Zero)
					id_setBadgeBgColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeBgColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBadgeBgColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeBgColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBadgeMargin;
#pragma warning disable 0169
		static Delegate GetGetBadgeMarginHandler ()
		{
			if (cb_getBadgeMargin == null)
				cb_getBadgeMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBadgeMargin);
			return cb_getBadgeMargin;
		}

		/// <summary>
		/// Java reaches this only for a managed subclass that overrides BadgeMargin. The float
		/// returned by the override goes back to Java unchanged.
		/// </summary>
		static float n_GetBadgeMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeMargin;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeMargin;
		/// <summary>
		/// Float getter "()F". The value comes back exactly as Java returns it; no unit conversion
		/// happens here.
		/// </summary>
		public unsafe virtual float BadgeMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgeMargin' and count(parameter)=0]"
			[Register ("getBadgeMargin", "()F", "GetGetBadgeMarginHandler")]
			get {
				if (id_getBadgeMargin == IntPtr.Zero)
					id_getBadgeMargin = JNIEnv.GetMethodID (class_ref, "getBadgeMargin", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getBadgeMargin);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeMargin", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_getBadgeSize;
#pragma warning disable 0169
		static Delegate GetGetBadgeSizeHandler ()
		{
			if (cb_getBadgeSize == null)
				cb_getBadgeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBadgeSize);
			return cb_getBadgeSize;
		}

		static float n_GetBadgeSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeSize;
		}
#pragma warning restore 0169

		static Delegate cb_setBadgeSize_F;
#pragma warning disable 0169
		static Delegate GetSetBadgeSize_FHandler ()
		{
			if (cb_setBadgeSize_F == null)
				cb_setBadgeSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBadgeSize_F);
			return cb_setBadgeSize_F;
		}

		static void n_SetBadgeSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BadgeSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeSize;
		static IntPtr id_setBadgeSize_F;
		/// <summary>
		/// Float getter "()F". Java reaches the setter handler above with the raw float, and the
		/// managed setter receives it unchanged.
		/// </summary>
		public unsafe virtual float BadgeSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgeSize' and count(parameter)=0]"
			[Register ("getBadgeSize", "()F", "GetGetBadgeSizeHandler")]
			get {
				if (id_getBadgeSize == IntPtr.Zero)
					id_getBadgeSize = JNIEnv.GetMethodID (class_ref, "getBadgeSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getBadgeSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeSize", "()F"));
				} finally {
				}
			}
			[Register ("setBadgeSize", "(F)V", "GetSetBadgeSize_FHandler")]
			set {
				if (id_setBadgeSize_F == IntPtr.Zero)
					id_setBadgeSize_F = JNIEnv.GetMethodID (class_ref, "setBadgeSize", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBadgeSize_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeSize", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBadgeTitleColor;
#pragma warning disable 0169
		static Delegate GetGetBadgeTitleColorHandler ()
		{
			if (cb_getBadgeTitleColor == null)
				cb_getBadgeTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeTitleColor);
			return cb_getBadgeTitleColor;
		}

		static int n_GetBadgeTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeTitleColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBadgeTitleColor_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeTitleColor_IHandler ()
		{
			if (cb_setBadgeTitleColor_I == null)
				cb_setBadgeTitleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBadgeTitleColor_I);
			return cb_setBadgeTitleColor_I;
		}

		static void n_SetBadgeTitleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BadgeTitleColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeTitleColor;
		static IntPtr id_setBadgeTitleColor_I;
		/// <summary>
		/// Int getter "()I", dispatched like ActiveColor.
		/// </summary>
		public unsafe virtual int BadgeTitleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgeTitleColor' and count(parameter)=0]"
			[Register ("getBadgeTitleColor", "()I", "GetGetBadgeTitleColorHandler")]
			get {
				if (id_getBadgeTitleColor == IntPtr.Zero)
					id_getBadgeTitleColor = JNIEnv.GetMethodID (class_ref, "getBadgeTitleColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBadgeTitleColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeTitleColor", "()I"));
				} finally {
				}
			}
			[Register ("setBadgeTitleColor", "(I)V", "GetSetBadgeTitleColor_IHandler")]
			set {
				if (id_setBadgeTitleColor_I == IntPtr.Zero)
					id_setBadgeTitleColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeTitleColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBadgeTitleColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeTitleColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBarHeight;
#pragma warning disable 0169
		static Delegate GetGetBarHeightHandler ()
		{
			if (cb_getBarHeight == null)
				cb_getBarHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBarHeight);
			return cb_getBarHeight;
		}

		static float n_GetBarHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BarHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getBarHeight;
		/// <summary>
		/// Float getter "()F". As with BadgeMargin, only a getter handler is registered for it.
		/// </summary>
		public unsafe virtual float BarHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBarHeight' and count(parameter)=0]"
			[Register ("getBarHeight", "()F", "GetGetBarHeightHandler")]
			get {
				if (id_getBarHeight == IntPtr.Zero)
					id_getBarHeight = JNIEnv.GetMethodID (class_ref, "getBarHeight", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getBarHeight);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarHeight", "()F"));
				} finally {
				}
			}
		}

		static Delegate cb_isBehaviorEnabled;
#pragma warning disable 0169
		static Delegate GetIsBehaviorEnabledHandler ()
		{
			if (cb_isBehaviorEnabled == null)
				cb_isBehaviorEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBehaviorEnabled);
			return cb_isBehaviorEnabled;
		}

		static bool n_IsBehaviorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BehaviorEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setBehaviorEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetBehaviorEnabled_ZHandler ()
		{
			if (cb_setBehaviorEnabled_Z == null)
				cb_setBehaviorEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBehaviorEnabled_Z);
			return cb_setBehaviorEnabled_Z;
		}

		static void n_SetBehaviorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BehaviorEnabled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isBehaviorEnabled;
		static IntPtr id_setBehaviorEnabled_Z;
		/// <summary>
		/// Java names the getter isBehaviorEnabled ("()Z"), and the property drops the "is". The
		/// JNI boolean converts directly to bool.
		/// </summary>
		public unsafe virtual bool BehaviorEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isBehaviorEnabled' and count(parameter)=0]"
			[Register ("isBehaviorEnabled", "()Z", "GetIsBehaviorEnabledHandler")]
			get {
				if (id_isBehaviorEnabled == IntPtr.Zero)
					id_isBehaviorEnabled = JNIEnv.GetMethodID (class_ref, "isBehaviorEnabled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBehaviorEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBehaviorEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setBehaviorEnabled", "(Z)V", "GetSetBehaviorEnabled_ZHandler")]
			set {
				if (id_setBehaviorEnabled_Z == IntPtr.Zero)
					id_setBehaviorEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBehaviorEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBehaviorEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBehaviorEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBgColor;
#pragma warning disable 0169
		static Delegate GetGetBgColorHandler ()
		{
			if (cb_getBgColor == null)
				cb_getBgColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBgColor);
			return cb_getBgColor;
		}

		static int n_GetBgColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BgColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBgColor_I;
#pragma warning disable 0169
		static Delegate GetSetBgColor_IHandler ()
		{
			if (cb_setBgColor_I == null)
				cb_setBgColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBgColor_I);
			return cb_setBgColor_I;
		}

		static void n_SetBgColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BgColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBgColor;
		static IntPtr id_setBgColor_I;
		/// <summary>
		/// Int getter "()I", dispatched like ActiveColor.
		/// </summary>
		public unsafe virtual int BgColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBgColor' and count(parameter)=0]"
			[Register ("getBgColor", "()I", "GetGetBgColorHandler")]
			get {
				if (id_getBgColor == IntPtr.Zero)
					id_getBgColor = JNIEnv.GetMethodID (class_ref, "getBgColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBgColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBgColor", "()I"));
				} finally {
				}
			}
			[Register ("setBgColor", "(I)V", "GetSetBgColor_IHandler")]
			set {
				if (id_setBgColor_I == IntPtr.Zero)
					id_setBgColor_I = JNIEnv.GetMethodID (class_ref, "setBgColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBgColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBgColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getCornersRadius;
#pragma warning disable 0169
		static Delegate GetGetCornersRadiusHandler ()
		{
			if (cb_getCornersRadius == null)
				cb_getCornersRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCornersRadius);
			return cb_getCornersRadius;
		}

		static float n_GetCornersRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CornersRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setCornersRadius_F;
#pragma warning disable 0169
		static Delegate GetSetCornersRadius_FHandler ()
		{
			if (cb_setCornersRadius_F == null)
				cb_setCornersRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCornersRadius_F);
			return cb_setCornersRadius_F;
		}

		static void n_SetCornersRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CornersRadius = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCornersRadius;
		static IntPtr id_setCornersRadius_F;
		/// <summary>
		/// Float getter "()F", dispatched like BadgeSize.
		/// </summary>
		public unsafe virtual float CornersRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getCornersRadius' and count(parameter)=0]"
			[Register ("getCornersRadius", "()F", "GetGetCornersRadiusHandler")]
			get {
				if (id_getCornersRadius == IntPtr.Zero)
					id_getCornersRadius = JNIEnv.GetMethodID (class_ref, "getCornersRadius", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getCornersRadius);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCornersRadius", "()F"));
				} finally {
				}
			}
			[Register ("setCornersRadius", "(F)V", "GetSetCornersRadius_FHandler")]
			set {
				if (id_setCornersRadius_F == IntPtr.Zero)
					id_setCornersRadius_F = JNIEnv.GetMethodID (class_ref, "setCornersRadius", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCornersRadius_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCornersRadius", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getIconSizeFraction;
#pragma warning disable 0169
		static Delegate GetGetIconSizeFractionHandler ()
		{
			if (cb_getIconSizeFraction == null)
				cb_getIconSizeFraction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetIconSizeFraction);
			return cb_getIconSizeFraction;
		}

		static float n_GetIconSizeFraction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IconSizeFraction;
		}
#pragma warning restore 0169

		static Delegate cb_setIconSizeFraction_F;
#pragma warning disable 0169
		static Delegate GetSetIconSizeFraction_FHandler ()
		{
			if (cb_setIconSizeFraction_F == null)
				cb_setIconSizeFraction_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetIconSizeFraction_F);
			return cb_setIconSizeFraction_F;
		}

		static void n_SetIconSizeFraction_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IconSizeFraction = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIconSizeFraction;
		static IntPtr id_setIconSizeFraction_F;
		/// <summary>
		/// Float getter "()F". Any bounds on the fraction are left to the Java side; none are
		/// checked here.
		/// </summary>
		public unsafe virtual float IconSizeFraction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getIconSizeFraction' and count(parameter)=0]"
			[Register ("getIconSizeFraction", "()F", "GetGetIconSizeFractionHandler")]
			get {
				if (id_getIconSizeFraction == IntPtr.Zero)
					id_getIconSizeFraction = JNIEnv.GetMethodID (class_ref, "getIconSizeFraction", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getIconSizeFraction);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconSizeFraction", "()F"));
				} finally {
				}
			}
			[Register ("setIconSizeFraction", "(F)V", "GetSetIconSizeFraction_FHandler")]
			set {
				if (id_setIconSizeFraction_F == IntPtr.Zero)
					id_setIconSizeFraction_F = JNIEnv.GetMethodID (class_ref, "setIconSizeFraction", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIconSizeFraction_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIconSizeFraction", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getInactiveColor;
#pragma warning disable 0169
		static Delegate GetGetInactiveColorHandler ()
		{
			if (cb_getInactiveColor == null)
				cb_getInactiveColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInactiveColor);
			return cb_getInactiveColor;
		}

		static int n_GetInactiveColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InactiveColor;
		}
#pragma warning restore 0169

		static Delegate cb_setInactiveColor_I;
#pragma warning disable 0169
		static Delegate GetSetInactiveColor_IHandler ()
		{
			if (cb_setInactiveColor_I == null)
				cb_setInactiveColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInactiveColor_I);
			return cb_setInactiveColor_I;
		}

		static void n_SetInactiveColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InactiveColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getInactiveColor;
		static IntPtr id_setInactiveColor_I;
		/// <summary>
		/// Int getter "()I", dispatched like ActiveColor.
		/// </summary>
		public unsafe virtual int InactiveColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getInactiveColor' and count(parameter)=0]"
			[Register ("getInactiveColor", "()I", "GetGetInactiveColorHandler")]
			get {
				if (id_getInactiveColor == IntPtr.Zero)
					id_getInactiveColor = JNIEnv.GetMethodID (class_ref, "getInactiveColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getInactiveColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInactiveColor", "()I"));
				} finally {
				}
			}
			[Register ("setInactiveColor", "(I)V", "GetSetInactiveColor_IHandler")]
			set {
				if (id_setInactiveColor_I == IntPtr.Zero)
					id_setInactiveColor_I = JNIEnv.GetMethodID (class_ref, "setInactiveColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInactiveColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInactiveColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isBadgeUseTypeface;
#pragma warning disable 0169
		static Delegate GetIsBadgeUseTypefaceHandler ()
		{
			if (cb_isBadgeUseTypeface == null)
				cb_isBadgeUseTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBadgeUseTypeface);
			return cb_isBadgeUseTypeface;
		}

		static bool n_IsBadgeUseTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBadgeUseTypeface;
		}
#pragma warning restore 0169

		static Delegate cb_setIsBadgeUseTypeface_Z;
#pragma warning disable 0169
		static Delegate GetSetIsBadgeUseTypeface_ZHandler ()
		{
			if (cb_setIsBadgeUseTypeface_Z == null)
				cb_setIsBadgeUseTypeface_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsBadgeUseTypeface_Z);
			return cb_setIsBadgeUseTypeface_Z;
		}

		static void n_SetIsBadgeUseTypeface_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsBadgeUseTypeface = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isBadgeUseTypeface;
		static IntPtr id_setIsBadgeUseTypeface_Z;
		/// <summary>
		/// Here the property keeps the Java "is" prefix (isBadgeUseTypeface, "()Z"), unlike
		/// BehaviorEnabled. The setter handler above follows the same naming.
		/// </summary>
		public unsafe virtual bool IsBadgeUseTypeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isBadgeUseTypeface' and count(parameter)=0]"
			[Register ("isBadgeUseTypeface", "()Z", "GetIsBadgeUseTypefaceHandler")]
			get {
				if (id_isBadgeUseTypeface == IntPtr.Zero)
					id_isBadgeUseTypeface = JNIEnv.GetMethodID (class_ref, "isBadgeUseTypeface", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBadgeUseTypeface);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBadgeUseTypeface", "()Z"));
				} finally {
				}
			}
			[Register ("setIsBadgeUseTypeface", "(Z)V", "GetSetIsBadgeUseTypeface_ZHandler")]
			set {
				if (id_setIsBadgeUseTypeface_Z == IntPtr.Zero)
					id_setIsBadgeUseTypeface_Z = JNIEnv.GetMethodID (class_ref, "setIsBadgeUseTypeface", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsBadgeUseTypeface_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsBadgeUseTypeface", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isBadged;
#pragma warning disable 0169
		static Delegate GetIsBadgedHandler ()
		{
			if (cb_isBadged == null)
				cb_isBadged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBadged);
			return cb_isBadged;
		}

		static bool n_IsBadged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBadged;
		}
#pragma warning restore 0169

		static Delegate cb_setIsBadged_Z;
#pragma warning disable 0169
		static Delegate GetSetIsBadged_ZHandler ()
		{
			if (cb_setIsBadged_Z == null)
				cb_setIsBadged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsBadged_Z);
			return cb_setIsBadged_Z;
		}

		static void n_SetIsBadged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsBadged = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isBadged;
		static IntPtr id_setIsBadged_Z;
		/// <summary>
		/// Boolean getter isBadged "()Z".
		/// </summary>
		public unsafe virtual bool IsBadged {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isBadged' and count(parameter)=0]"
			[Register ("isBadged", "()Z", "GetIsBadgedHandler")]
			get {
				if (id_isBadged == IntPtr.Zero)
					id_isBadged = JNIEnv.GetMethodID (class_ref, "isBadged", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBadged);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBadged", "()Z"));
				} finally {
				}
			}
			[Register ("setIsBadged", "(Z)V", "GetSetIsBadged_ZHandler")]
			set {
				if (id_setIsBadged_Z == IntPtr.Zero)
					id_setIsBadged_Z = JNIEnv.GetMethodID (class_ref, "setIsBadged", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsBadged_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsBadged", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isScaled;
#pragma warning disable 0169
		static Delegate GetIsScaledHandler ()
		{
			if (cb_isScaled == null)
				cb_isScaled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScaled);
			return cb_isScaled;
		}

		static bool n_IsScaled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScaled;
		}
#pragma warning restore 0169

		static Delegate cb_setIsScaled_Z;
#pragma warning disable 0169
		static Delegate GetSetIsScaled_ZHandler ()
		{
			if (cb_setIsScaled_Z == null)
				cb_setIsScaled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsScaled_Z);
			return cb_setIsScaled_Z;
		}

		static void n_SetIsScaled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsScaled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isScaled;
		static IntPtr id_setIsScaled_Z;
		/// <summary>
		/// Boolean getter isScaled "()Z".
		/// </summary>
		public unsafe virtual bool IsScaled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isScaled' and count(parameter)=0]"
			[Register ("isScaled", "()Z", "GetIsScaledHandler")]
			get {
				if (id_isScaled == IntPtr.Zero)
					id_isScaled = JNIEnv.GetMethodID (class_ref, "isScaled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isScaled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScaled", "()Z"));
				} finally {
				}
			}
			[Register ("setIsScaled", "(Z)V", "GetSetIsScaled_ZHandler")]
			set {
				if (id_setIsScaled_Z == IntPtr.Zero)
					id_setIsScaled_Z = JNIEnv.GetMethodID (class_ref, "setIsScaled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsScaled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsScaled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isSwiped;
#pragma warning disable 0169
		static Delegate GetIsSwipedHandler ()
		{
			if (cb_isSwiped == null)
				cb_isSwiped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwiped);
			return cb_isSwiped;
		}

		static bool n_IsSwiped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSwiped;
		}
#pragma warning restore 0169

		static Delegate cb_setIsSwiped_Z;
#pragma warning disable 0169
		static Delegate GetSetIsSwiped_ZHandler ()
		{
			if (cb_setIsSwiped_Z == null)
				cb_setIsSwiped_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsSwiped_Z);
			return cb_setIsSwiped_Z;
		}

		static void n_SetIsSwiped_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsSwiped = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSwiped;
		static IntPtr id_setIsSwiped_Z;
		/// <summary>
		/// Boolean getter isSwiped "()Z".
		/// </summary>
		public unsafe virtual bool IsSwiped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isSwiped' and count(parameter)=0]"
			[Register ("isSwiped", "()Z", "GetIsSwipedHandler")]
			get {
				if (id_isSwiped == IntPtr.Zero)
					id_isSwiped = JNIEnv.GetMethodID (class_ref, "isSwiped", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSwiped);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSwiped", "()Z"));
				} finally {
				}
			}
			[Register ("setIsSwiped", "(Z)V", "GetSetIsSwiped_ZHandler")]
			set {
				if (id_setIsSwiped_Z == IntPtr.Zero)
					id_setIsSwiped_Z = JNIEnv.GetMethodID (class_ref, "setIsSwiped", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsSwiped_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsSwiped", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isTinted;
#pragma warning disable 0169
		static Delegate GetIsTintedHandler ()
		{
			if (cb_isTinted == null)
				cb_isTinted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTinted);
			return cb_isTinted;
		}

		static bool n_IsTinted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTinted;
		}
#pragma warning restore 0169

		static Delegate cb_setIsTinted_Z;
#pragma warning disable 0169
		static Delegate GetSetIsTinted_ZHandler ()
		{
			if (cb_setIsTinted_Z == null)
				cb_setIsTinted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsTinted_Z);
			return cb_setIsTinted_Z;
		}

		static void n_SetIsTinted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsTinted = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isTinted;
		static IntPtr id_setIsTinted_Z;
		/// <summary>
		/// Boolean getter isTinted "()Z".
		/// </summary>
		public unsafe virtual bool IsTinted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isTinted' and count(parameter)=0]"
			[Register ("isTinted", "()Z", "GetIsTintedHandler")]
			get {
				if (id_isTinted == IntPtr.Zero)
					id_isTinted = JNIEnv.GetMethodID (class_ref, "isTinted", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTinted);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTinted", "()Z"));
				} finally {
				}
			}
			[Register ("setIsTinted", "(Z)V", "GetSetIsTinted_ZHandler")]
			set {
				if (id_setIsTinted_Z == IntPtr.Zero)
					id_setIsTinted_Z = JNIEnv.GetMethodID (class_ref, "setIsTinted", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsTinted_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsTinted", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isTitled;
#pragma warning disable 0169
		static Delegate GetIsTitledHandler ()
		{
			if (cb_isTitled == null)
				cb_isTitled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTitled);
			return cb_isTitled;
		}

		static bool n_IsTitled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTitled;
		}
#pragma warning restore 0169

		static Delegate cb_setIsTitled_Z;
#pragma warning disable 0169
		static Delegate GetSetIsTitled_ZHandler ()
		{
			if (cb_setIsTitled_Z == null)
				cb_setIsTitled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsTitled_Z);
			return cb_setIsTitled_Z;
		}

		static void n_SetIsTitled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsTitled = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isTitled;
		static IntPtr id_setIsTitled_Z;
		/// <summary>
		/// Boolean getter isTitled "()Z".
		/// </summary>
		public unsafe virtual bool IsTitled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='isTitled' and count(parameter)=0]"
			[Register ("isTitled", "()Z", "GetIsTitledHandler")]
			get {
				if (id_isTitled == IntPtr.Zero)
					id_isTitled = JNIEnv.GetMethodID (class_ref, "isTitled", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTitled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTitled", "()Z"));
				} finally {
				}
			}
			[Register ("setIsTitled", "(Z)V", "GetSetIsTitled_ZHandler")]
			set {
				if (id_setIsTitled_Z == IntPtr.Zero)
					id_setIsTitled_Z = JNIEnv.GetMethodID (class_ref, "setIsTitled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIsTitled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsTitled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getModelIndex;
#pragma warning disable 0169
		static Delegate GetGetModelIndexHandler ()
		{
			if (cb_getModelIndex == null)
				cb_getModelIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetModelIndex);
			return cb_getModelIndex;
		}

		static int n_GetModelIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ModelIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setModelIndex_I;
#pragma warning disable 0169
		static Delegate GetSetModelIndex_IHandler ()
		{
			if (cb_setModelIndex_I == null)
				cb_setModelIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetModelIndex_I);
			return cb_setModelIndex_I;
		}

		static void n_SetModelIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ModelIndex = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getModelIndex;
		static IntPtr id_setModelIndex_I;
		/// <summary>
		/// Int getter "()I". An index passed to the setter is forwarded to Java unchecked, so a
		/// bounds error would come from the Java side.
		/// </summary>
		public unsafe virtual int ModelIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getModelIndex' and count(parameter)=0]"
			[Register ("getModelIndex", "()I", "GetGetModelIndexHandler")]
			get {
				if (id_getModelIndex == IntPtr.Zero)
					id_getModelIndex = JNIEnv.GetMethodID (class_ref, "getModelIndex", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getModelIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModelIndex", "()I"));
				} finally {
				}
			}
			[Register ("setModelIndex", "(I)V", "GetSetModelIndex_IHandler")]
			set {
				if (id_setModelIndex_I == IntPtr.Zero)
					id_setModelIndex_I = JNIEnv.GetMethodID (class_ref, "setModelIndex", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setModelIndex_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModelIndex", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getModels;
#pragma warning disable 0169
		static Delegate GetGetModelsHandler ()
		{
			if (cb_getModels == null)
				cb_getModels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModels);
			return cb_getModels;
		}

		static IntPtr n_GetModels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When Java asks a managed override for the models, the managed IList is handed back
			// as a local Java list reference, which the Java caller then owns.
			return JavaList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model>.ToLocalJniHandle (__this.Models);
		}
#pragma warning restore 0169

		static Delegate cb_setModels_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetModels_Ljava_util_List_Handler ()
		{
			if (cb_setModels_Ljava_util_List_ == null)
				cb_setModels_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModels_Ljava_util_List_);
			return cb_setModels_Ljava_util_List_;
		}

		static void n_SetModels_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List is wrapped with DoNotTransfer because the reference
			// belongs to the caller, and the wrapper is then assigned through the managed setter.
			global::System.Collections.Generic.IList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> p0 = JavaList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Models = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getModels;
		static IntPtr id_setModels_Ljava_util_List_;
		/// <summary>
		/// The returned IList is a JavaList over the Java list object, so its reads and writes go
		/// through JNI to that object. Each read of Models creates a new wrapper.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> Models {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getModels' and count(parameter)=0]"
			[Register ("getModels", "()Ljava/util/List;", "GetGetModelsHandler")]
			get {
				if (id_getModels == IntPtr.Zero)
					id_getModels = JNIEnv.GetMethodID (class_ref, "getModels", "()Ljava/util/List;");
				try {

					// Both branches pass TransferLocalRef because CallObjectMethod returns a fresh
					// local reference. Without the handover it would stay in the local table until
					// the JNI frame ends.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getModels), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModels", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setModels", "(Ljava/util/List;)V", "GetSetModels_Ljava_util_List_Handler")]
			set {
				if (id_setModels_Ljava_util_List_ == IntPtr.Zero)
					id_setModels_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setModels", "(Ljava/util/List;)V");
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setModels_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModels", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getOnTabBarSelectedIndexListener;
#pragma warning disable 0169
		static Delegate GetGetOnTabBarSelectedIndexListenerHandler ()
		{
			if (cb_getOnTabBarSelectedIndexListener == null)
				cb_getOnTabBarSelectedIndexListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnTabBarSelectedIndexListener);
			return cb_getOnTabBarSelectedIndexListener;
		}

		static IntPtr n_GetOnTabBarSelectedIndexListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the listener the managed getter
			// returns. Java owns that reference once it is returned.
			return JNIEnv.ToLocalJniHandle (__this.OnTabBarSelectedIndexListener);
		}
#pragma warning restore 0169

		static Delegate cb_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_;
#pragma warning disable 0169
		static Delegate GetSetOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_Handler ()
		{
			if (cb_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_ == null)
				cb_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_);
			return cb_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_;
		}

		static void n_SetOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped without taking ownership. If it is a Java object
			// with no managed peer, it arrives as the invoker declared further down.
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTabBarSelectedIndexListener = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnTabBarSelectedIndexListener;
		static IntPtr id_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_;
		/// <summary>
		/// When the Java listener was created from managed code, such as the event implementor,
		/// GetObject returns that same managed object; otherwise the invoker wraps it. The events
		/// install their implementor through this property.
		/// </summary>
		public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener OnTabBarSelectedIndexListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getOnTabBarSelectedIndexListener' and count(parameter)=0]"
			[Register ("getOnTabBarSelectedIndexListener", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;", "GetGetOnTabBarSelectedIndexListenerHandler")]
			get {
				if (id_getOnTabBarSelectedIndexListener == IntPtr.Zero)
					id_getOnTabBarSelectedIndexListener = JNIEnv.GetMethodID (class_ref, "getOnTabBarSelectedIndexListener", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (JNIEnv.CallObjectMethod  (Handle, id_getOnTabBarSelectedIndexListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnTabBarSelectedIndexListener", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnTabBarSelectedIndexListener", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;)V", "GetSetOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_Handler")]
			set {
				if (id_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_ == IntPtr.Zero)
					id_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_ = JNIEnv.GetMethodID (class_ref, "setOnTabBarSelectedIndexListener", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;)V");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOnTabBarSelectedIndexListener_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_OnTabBarSelectedIndexListener_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnTabBarSelectedIndexListener", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTitleSize;
#pragma warning disable 0169
		static Delegate GetGetTitleSizeHandler ()
		{
			if (cb_getTitleSize == null)
				cb_getTitleSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTitleSize);
			return cb_getTitleSize;
		}

		static float n_GetTitleSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleSize;
		}
#pragma warning restore 0169

		static Delegate cb_setTitleSize_F;
#pragma warning disable 0169
		static Delegate GetSetTitleSize_FHandler ()
		{
			if (cb_setTitleSize_F == null)
				cb_setTitleSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTitleSize_F);
			return cb_setTitleSize_F;
		}

		static void n_SetTitleSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TitleSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTitleSize;
		static IntPtr id_setTitleSize_F;
		public unsafe virtual float TitleSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getTitleSize' and count(parameter)=0]"
			[Register ("getTitleSize", "()F", "GetGetTitleSizeHandler")]
			get {
				if (id_getTitleSize == IntPtr.Zero)
					id_getTitleSize = JNIEnv.GetMethodID (class_ref, "getTitleSize", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTitleSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleSize", "()F"));
				} finally {
				}
			}
			[Register ("setTitleSize", "(F)V", "GetSetTitleSize_FHandler")]
			set {
				if (id_setTitleSize_F == IntPtr.Zero)
					id_setTitleSize_F = JNIEnv.GetMethodID (class_ref, "setTitleSize", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTitleSize_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleSize", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTypeface;
#pragma warning disable 0169
		static Delegate GetGetTypefaceHandler ()
		{
			if (cb_getTypeface == null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeface);
			return cb_getTypeface;
		}

		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same local-reference handover as the listener getter, for the Typeface a managed
			// override returns.
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}
#pragma warning restore 0169

		static Delegate cb_setTypeface_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		static Delegate GetSetTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypeface_Landroid_graphics_Typeface_);
			return cb_setTypeface_Landroid_graphics_Typeface_;
		}

		static void n_SetTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Typeface comes from the Java caller and is wrapped with DoNotTransfer.
			global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Typeface = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTypeface;
		static IntPtr id_setTypeface_Landroid_graphics_Typeface_;
		/// <summary>
		/// Returns a managed Typeface over the Java object. TransferLocalRef hands the returned
		/// local reference to that wrapper.
		/// </summary>
		public unsafe virtual global::Android.Graphics.Typeface Typeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getTypeface' and count(parameter)=0]"
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get {
				if (id_getTypeface == IntPtr.Zero)
					id_getTypeface = JNIEnv.GetMethodID (class_ref, "getTypeface", "()Landroid/graphics/Typeface;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod  (Handle, id_getTypeface), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				if (id_setTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_setTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setTypeface", "(Landroid/graphics/Typeface;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTypeface_Landroid_graphics_Typeface_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTypeface", "(Landroid/graphics/Typeface;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_deselect;
#pragma warning disable 0169
		static Delegate GetDeselectHandler ()
		{
			if (cb_deselect == null)
				cb_deselect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deselect);
			return cb_deselect;
		}

		static void n_Deselect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reaches this for a managed subclass overriding Deselect, and the call then goes
			// through the managed virtual method.
			__this.Deselect ();
		}
#pragma warning restore 0169

		static IntPtr id_deselect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='deselect' and count(parameter)=0]"
		[Register ("deselect", "()V", "GetDeselectHandler")]
		public unsafe virtual void Deselect ()
		{
			// Deselect has no arguments and no result ("()V"). Dispatch follows the same
			// exact-type or nonvirtual rule as the property getters.
			if (id_deselect == IntPtr.Zero)
				id_deselect = JNIEnv.GetMethodID (class_ref, "deselect", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deselect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselect", "()V"));
			} finally {
			}
		}

		static Delegate cb_getBadgeGravity;
#pragma warning disable 0169
		static Delegate GetGetBadgeGravityHandler ()
		{
			if (cb_getBadgeGravity == null)
				cb_getBadgeGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeGravity);
			return cb_getBadgeGravity;
		}

		static IntPtr n_GetBadgeGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum constant returned by the managed method goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBadgeGravity ());
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeGravity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgeGravity' and count(parameter)=0]"
		[Register ("getBadgeGravity", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;", "GetGetBadgeGravityHandler")]
		public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity GetBadgeGravity ()
		{
			// Returns a BadgeGravity wrapper over the Java enum constant the bar currently holds,
			// with ownership of the local reference passed to the wrapper.
			if (id_getBadgeGravity == IntPtr.Zero)
				id_getBadgeGravity = JNIEnv.GetMethodID (class_ref, "getBadgeGravity", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (JNIEnv.CallObjectMethod  (Handle, id_getBadgeGravity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeGravity", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getBadgePosition;
#pragma warning disable 0169
		static Delegate GetGetBadgePositionHandler ()
		{
			if (cb_getBadgePosition == null)
				cb_getBadgePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgePosition);
			return cb_getBadgePosition;
		}

		static IntPtr n_GetBadgePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBadgePosition ());
		}
#pragma warning restore 0169

		static IntPtr id_getBadgePosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getBadgePosition' and count(parameter)=0]"
		[Register ("getBadgePosition", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;", "GetGetBadgePositionHandler")]
		public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition GetBadgePosition ()
		{
			// Same pattern as GetBadgeGravity, for the BadgePosition constant.
			if (id_getBadgePosition == IntPtr.Zero)
				id_getBadgePosition = JNIEnv.GetMethodID (class_ref, "getBadgePosition", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (JNIEnv.CallObjectMethod  (Handle, id_getBadgePosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgePosition", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getTitleMode;
#pragma warning disable 0169
		static Delegate GetGetTitleModeHandler ()
		{
			if (cb_getTitleMode == null)
				cb_getTitleMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleMode);
			return cb_getTitleMode;
		}

		static IntPtr n_GetTitleMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTitleMode ());
		}
#pragma warning restore 0169

		static IntPtr id_getTitleMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='getTitleMode' and count(parameter)=0]"
		[Register ("getTitleMode", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;", "GetGetTitleModeHandler")]
		public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode GetTitleMode ()
		{
			// Same pattern as GetBadgeGravity, for the TitleMode constant.
			if (id_getTitleMode == IntPtr.Zero)
				id_getTitleMode = JNIEnv.GetMethodID (class_ref, "getTitleMode", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (JNIEnv.CallObjectMethod  (Handle, id_getTitleMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleMode", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reaches this for a managed subclass overriding Hide. Hide and Show take no
			// arguments ("()V").
			__this.Hide ();
		}
#pragma warning restore 0169

		static IntPtr id_hide;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public unsafe virtual void Hide ()
		{
			// Cached "()V" lookup, then exact-type or nonvirtual dispatch, as in Deselect.
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hide);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The bar implements ViewPager.IOnPageChangeListener. These three handlers route the Java
		/// ViewPager callbacks to the managed implementations when a managed subclass overrides
		/// them.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// p0 is the scroll state ViewPager reports: 0 idle, 1 dragging, 2 settling.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrollStateChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onPageScrollStateChanged_I;

		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// ViewPager passes the page position, the fraction of the way towards the next page (from
		/// 0 up to, but not including, 1) and that offset in pixels. Halfway from page 2 to page 3
		/// on a 1080-pixel-wide pager gives p0 = 2, p1 = 0.5, p2 = 540.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int p0, float p1, int p2)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onPageScrolled_IFI;

		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the index of the page that has just become selected.
			__this.OnPageSelected (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onPageSelected_I;

		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The state is wrapped without taking ownership. Android passes back here the
			// Parcelable that onSaveInstanceState produced earlier.
			global::Android.OS.IParcelable p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onRestoreInstanceState_Landroid_os_Parcelable_;

		static Delegate cb_onSaveInstanceState;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
			return cb_onSaveInstanceState;
		}

		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcelable from the managed method returns to Java as a new local reference,
			// which Android keeps until it hands it back on restore.
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}
#pragma warning restore 0169

		static IntPtr id_onSaveInstanceState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='onSaveInstanceState' and count(parameter)=0]"
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public unsafe virtual global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			// TransferLocalRef gives the wrapper the local reference returned by the Java
			// onSaveInstanceState.
			if (id_onSaveInstanceState == IntPtr.Zero)
				id_onSaveInstanceState = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "()Landroid/os/Parcelable;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod  (Handle, id_onSaveInstanceState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveInstanceState", "()Landroid/os/Parcelable;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_;
#pragma warning disable 0169
		static Delegate GetSetBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_Handler ()
		{
			if (cb_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_ == null)
				cb_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_);
			return cb_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_;
		}

		static void n_SetBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum constant from Java is wrapped with DoNotTransfer and passed to the managed
			// SetBadgeGravity.
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBadgeGravity (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_;

		static Delegate cb_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_;
#pragma warning disable 0169
		static Delegate GetSetBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_Handler ()
		{
			if (cb_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_ == null)
				cb_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_);
			return cb_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_;
		}

		static void n_SetBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the gravity handler, for a BadgePosition constant.
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBadgePosition (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_;

		static Delegate cb_setModelIndex_IZ;
#pragma warning disable 0169
		static Delegate GetSetModelIndex_IZHandler ()
		{
			if (cb_setModelIndex_IZ == null)
				cb_setModelIndex_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetModelIndex_IZ);
			return cb_setModelIndex_IZ;
		}

		/// <summary>
		/// Two-argument form of the model index setter, Java signature "(IZ)V": an int and a
		/// boolean, forwarded unchanged.
		/// </summary>
		static void n_SetModelIndex_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetModelIndex (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setModelIndex_IZ;

		static Delegate cb_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_Handler ()
		{
			if (cb_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ == null)
				cb_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_);
			return cb_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_;
		}

		static void n_SetOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The page change listener from Java is wrapped without taking ownership of its
			// reference.
			global::Android.Support.V4.View.ViewPager.IOnPageChangeListener p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.View.ViewPager.IOnPageChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPageChangeListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_;

		static Delegate cb_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_;
#pragma warning disable 0169
		static Delegate GetSetTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_Handler ()
		{
			if (cb_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_ == null)
				cb_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_);
			return cb_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_;
		}

		static void n_SetTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as the gravity handler, for a TitleMode constant.
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTitleMode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_;

		static Delegate cb_setTypeface_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setTypeface_Ljava_lang_String_ == null)
				cb_setTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypeface_Ljava_lang_String_);
			return cb_setTypeface_Ljava_lang_String_;
		}

		static void n_SetTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String overload of SetTypeface. GetString turns the Java string into a managed
			// string, and DoNotTransfer leaves the Java reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTypeface (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTypeface_Ljava_lang_String_;

		static Delegate cb_setViewPager_Landroid_support_v4_view_ViewPager_;
#pragma warning disable 0169
		static Delegate GetSetViewPager_Landroid_support_v4_view_ViewPager_Handler ()
		{
			if (cb_setViewPager_Landroid_support_v4_view_ViewPager_ == null)
				cb_setViewPager_Landroid_support_v4_view_ViewPager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewPager_Landroid_support_v4_view_ViewPager_);
			return cb_setViewPager_Landroid_support_v4_view_ViewPager_;
		}

		static void n_SetViewPager_Landroid_support_v4_view_ViewPager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// One-argument SetViewPager. The ViewPager is wrapped with DoNotTransfer.
			global::Android.Support.V4.View.ViewPager p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.View.ViewPager> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPager (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setViewPager_Landroid_support_v4_view_ViewPager_;

		static Delegate cb_setViewPager_Landroid_support_v4_view_ViewPager_I;
#pragma warning disable 0169
		static Delegate GetSetViewPager_Landroid_support_v4_view_ViewPager_IHandler ()
		{
			if (cb_setViewPager_Landroid_support_v4_view_ViewPager_I == null)
				cb_setViewPager_Landroid_support_v4_view_ViewPager_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetViewPager_Landroid_support_v4_view_ViewPager_I);
			return cb_setViewPager_Landroid_support_v4_view_ViewPager_I;
		}

		static void n_SetViewPager_Landroid_support_v4_view_ViewPager_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two-argument SetViewPager "(Landroid/support/v4/view/ViewPager;I)V". The int is
			// forwarded unchanged.
			global::Android.Support.V4.View.ViewPager p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.View.ViewPager> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPager (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setViewPager_Landroid_support_v4_view_ViewPager_I;

		static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reaches this for a managed subclass overriding Show.
			__this.Show ();
		}
#pragma warning restore 0169

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public unsafe virtual void Show ()
		{
			// Cached "()V" lookup, then exact-type or nonvirtual dispatch, as in Hide.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_show);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// One implementor serves both EndTabSelected and StartTabSelected. Because the two events
		/// share this field, subscribing to the second event does not replace the listener
		/// installed for the first. The reference is weak: when its target is gone, the next
		/// subscription creates and installs a fresh implementor.
		/// </summary>
		WeakReference weak_implementor___SetOnTabBarSelectedIndexListener;
		/// <summary>
		/// Occurs when End Tab Selected.
		/// </summary>
		/// <remarks>
		/// Occurs when End Tab Selected.
		/// </remarks>
		public event EventHandler<EndTabSelectedEventArgs> EndTabSelected {
				add {
					// When the weak reference holds no live implementor, AddEventHandler creates
					// one through the factory below and passes it to the setter lambda, which
					// installs it as the Java listener. Only then is value added to
					// OnEndTabSelectedHandler. Adding the same handler twice adds it twice, as
					// with any multicast delegate, and it then runs twice per callback.
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor> (
							ref weak_implementor___SetOnTabBarSelectedIndexListener,
							__CreateIOnTabBarSelectedIndexListenerImplementor,
							__v => OnTabBarSelectedIndexListener = __v,
							__h => __h.OnEndTabSelectedHandler += value);
				}
				remove {
					// After value is removed, __IsEmpty decides whether
					// OnTabBarSelectedIndexListener is cleared to null. That happens only when no
					// End or Start handler remains. Removing a handler that was never added leaves
					// the delegate list unchanged.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor> (
							ref weak_implementor___SetOnTabBarSelectedIndexListener,
							global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor.__IsEmpty,
							__v => OnTabBarSelectedIndexListener = null,
							__h => __h.OnEndTabSelectedHandler -= value);
				}
			}

		/// <summary>
		/// Occurs when Start Tab Selected.
		/// </summary>
		/// <remarks>
		/// Occurs when Start Tab Selected.
		/// </remarks>
		public event EventHandler<StartTabSelectedEventArgs> StartTabSelected {
				add {
					// Same path as EndTabSelected's add, but the handler goes on
					// OnStartTabSelectedHandler of the shared implementor. Subscribing to both
					// events still installs a single Java listener.
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor> (
							ref weak_implementor___SetOnTabBarSelectedIndexListener,
							__CreateIOnTabBarSelectedIndexListenerImplementor,
							__v => OnTabBarSelectedIndexListener = __v,
							__h => __h.OnStartTabSelectedHandler += value);
				}
				remove {
					// Same rule as EndTabSelected's remove: the listener is cleared only once
					// neither event has any handler left.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor> (
							ref weak_implementor___SetOnTabBarSelectedIndexListener,
							global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor.__IsEmpty,
							__v => OnTabBarSelectedIndexListener = null,
							__h => __h.OnStartTabSelectedHandler -= value);
				}
			}

		/// <summary>
		/// Passes this bar as the sender, so event handlers receive the NavigationTabBar as the
		/// sender argument, not the listener object.
		/// </summary>
		NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor __CreateIOnTabBarSelectedIndexListenerImplementor ()
		{
			return new global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor (this);
		}

		/// <summary>
		/// Carries the Model and int arguments that onEndTabSelected receives, in the order Java
		/// passed them, readable through P0 and P1.
		/// </summary>
		public class EndTabSelectedEventArgs : global::System.EventArgs {
			public EndTabSelectedEventArgs (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0;
			public global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model P0 {
				get {
					return p0;
				}
			}
			int p1;
			public int P1 {
				get {
					return p1;
				}
			}
		}

		/// <summary>
		/// Carries the Model and int arguments that onStartTabSelected receives. The Model can be
		/// read through P0 and the int through P1.
		/// </summary>
		public class StartTabSelectedEventArgs : global::System.EventArgs {
			public StartTabSelectedEventArgs (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0;
			public global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model P0 {
				get {
					return p0;
				}
			}
			public int P1 {
				get {
					return p1;
				}
			}
			int p1;
		}
		/// <summary>
		/// Java holds the peer class named in Register, and its onStartTabSelected and
		/// onEndTabSelected calls are forwarded to the methods below. The implementor only turns
		/// those calls into .NET events and keeps no other state.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/ixlevex/navigationtabbar/ntb/NavigationTabBar_OnTabBarSelectedIndexListenerImplementor")]
		internal sealed class IOnTabBarSelectedIndexListenerImplementor : Java.Lang.Object, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener {
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer for the no-argument constructor "()V".
			/// TransferLocalRef hands the returned local reference to this object.
			/// </summary>
			public IOnTabBarSelectedIndexListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ixlevex/navigationtabbar/ntb/NavigationTabBar_OnTabBarSelectedIndexListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// The Java constructor runs only here, after the managed wrapper already owns the
				// handle, so a callback made during construction can find its managed peer. sender
				// is stored afterwards, so it is null until this constructor returns.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnEndTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				// The delegate field is read once into a local. A handler removed on another
				// thread between the null check and the call therefore cannot leave a null to
				// invoke.
				EventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.EndTabSelectedEventArgs> handler = OnEndTabSelectedHandler;
				if (handler != null) {
					handler (sender, new global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.EndTabSelectedEventArgs (p0, p1));
				}
			}

			public EventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.EndTabSelectedEventArgs> OnEndTabSelectedHandler;

			public void OnStartTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				EventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.StartTabSelectedEventArgs> handler = OnStartTabSelectedHandler;
				if (handler != null) {
					handler (sender, new global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.StartTabSelectedEventArgs (p0, p1));
				}
			}

			public EventHandler<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.StartTabSelectedEventArgs> OnStartTabSelectedHandler;

			/// <summary>
			/// The Java listener is detached only when both the end and the start handler lists are
			/// empty. Dropping the last EndTabSelected handler leaves the listener in place while
			/// StartTabSelected still has subscribers, and the other way round.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListenerImplementor value)
			{
				return value.OnEndTabSelectedHandler == null && value.OnStartTabSelectedHandler == null;
			}
		}

		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener", DoNotGenerateAcw=true)]
		internal partial class IOnTabBarSelectedIndexListenerInvoker : global::Java.Lang.Object, global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener {

			/// <summary>
			/// Class of the wrapped Java object, held as a global reference. It is per instance,
			/// not static, because different Java classes can implement the interface.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle. A handle whose object does
				// not implement OnTabBarSelectedIndexListener is rejected with
				// InvalidCastException and is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ixlevex.navigationtabbar.ntb.NavigationTabBar.OnTabBarSelectedIndexListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference belongs to this invoker and is deleted exactly once.
				// Zeroing it makes a second Dispose call skip the delete, and the base disposal
				// still runs afterwards.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnTabBarSelectedIndexListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the object's concrete class, not the
				// interface. It is promoted to a global reference so it stays valid after the
				// current JNI frame ends. The local reference is then deleted at once so it does
				// not hold a slot in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Calls made through this invoker resolve against the implementing class of the
			/// wrapped object, so ThresholdClass varies per instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is the invoker itself, so the GetType() comparison holds for every
			/// invoker instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NavigationTabBar.IOnTabBarSelectedIndexListenerInvoker); }
			}

			static Delegate cb_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;
#pragma warning disable 0169
			static Delegate GetOnEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_IHandler ()
			{
				if (cb_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I == null)
					cb_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I);
				return cb_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;
			}

			/// <summary>
			/// Java calls this when the listener it holds has a managed peer. The listener and the
			/// Model argument are both wrapped with DoNotTransfer because their references belong
			/// to the calling JNI frame. The call then goes through the interface, so an
			/// implementor raises its event from here.
			/// </summary>
			static void n_OnEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEndTabSelected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because method IDs here would be looked up
			/// against the per-instance class_ref.
			/// </summary>
			IntPtr id_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;

			static Delegate cb_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;
#pragma warning disable 0169
			static Delegate GetOnStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_IHandler ()
			{
				if (cb_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I == null)
					cb_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I);
				return cb_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;
			}

			/// <summary>
			/// Same forwarding as onEndTabSelected, for the start callback. The Model and the int
			/// arrive exactly as Java passed them.
			/// </summary>
			static void n_OnStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.IOnTabBarSelectedIndexListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0 = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnStartTabSelected (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field for the same reason as the end-callback ID: it would belong to this
			/// instance's class.
			/// </summary>
			IntPtr id_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I;

			/// <summary>
			/// Resolved once when the invoker type is first initialised. Validate needs it before
			/// any invoker instance exists.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener");
		}

		/// <summary>
		/// The third Register argument names the invoker type used to wrap Java objects that
		/// implement this interface but have no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$OnTabBarSelectedIndexListener", "", "Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar/IOnTabBarSelectedIndexListenerInvoker")]
		public interface IOnTabBarSelectedIndexListener : IJavaObject, IDisposable {
			/// <summary>
			/// The connector string gives the handler method, then the declaring type and assembly
			/// ("Method:Type, Assembly"). That is how the runtime finds the callback for Java calls
			/// to onEndTabSelected on a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("onEndTabSelected", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;I)V", "GetOnEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_IHandler:Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar/IOnTabBarSelectedIndexListenerInvoker, NavigationTabBar")]
			void OnEndTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1);

			/// <summary>
			/// Connector for onStartTabSelected, in the same "Method:Type, Assembly" form. The
			/// method name and signature must match the Java interface exactly, or registration
			/// fails.
			/// </summary>
			[global::Android.Runtime.Register ("onStartTabSelected", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;I)V", "GetOnStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_IHandler:Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar/IOnTabBarSelectedIndexListenerInvoker, NavigationTabBar")]
			void OnStartTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1);
		}

		/// <summary>
		/// BadgeGravity wraps a Java enum. Its instances come from the static properties and from
		/// Values, since its only constructor is internal.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity", DoNotGenerateAcw=true)]
		public sealed class BadgeGravity : global::Java.Lang.Enum {


			static IntPtr BOTTOM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgeGravity']/field[@name='BOTTOM']"
			[Register ("BOTTOM")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity Bottom {
				get {
					// The field ID is looked up once per process and cached. IntPtr.Zero means it
					// has not been looked up yet.
					if (BOTTOM_jfieldId == IntPtr.Zero)
						BOTTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;");
					// The static field is read again on every access. GetStaticObjectField returns
					// a new local reference, which TransferLocalRef hands to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTTOM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgeGravity']/field[@name='TOP']"
			[Register ("TOP")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity Top {
				get {
					if (TOP_jfieldId == IntPtr.Zero)
						TOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class's class_ref so that field and method lookups inside the enum
			/// use the enum's own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NavigationTabBar.BadgeGravity); }
			}

			/// <summary>
			/// Internal, so only the runtime creates wrappers, and only for existing Java enum
			/// constants.
			/// </summary>
			internal BadgeGravity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgeGravity']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;");
				try {
					// Returns a new managed array on each call, in the declaration order of the
					// Java enum. TransferLocalRef releases the Java array reference once it is
					// converted.
					return (NavigationTabBar.BadgeGravity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NavigationTabBar.BadgeGravity));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgeGravity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		/// <summary>
		/// BadgePosition wraps a Java enum in the same way as BadgeGravity: constants through
		/// static properties, the full list through Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition", DoNotGenerateAcw=true)]
		public sealed class BadgePosition : global::Java.Lang.Enum {


			static IntPtr CENTER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgePosition']/field[@name='CENTER']"
			[Register ("CENTER")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition Center {
				get {
					if (CENTER_jfieldId == IntPtr.Zero)
						CENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CENTER", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
					// A new local reference on each access, handed to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CENTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LEFT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgePosition']/field[@name='LEFT']"
			[Register ("LEFT")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition Left {
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgePosition']/field[@name='RIGHT']"
			[Register ("RIGHT")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition Right {
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so that lookups use the BadgePosition Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NavigationTabBar.BadgePosition); }
			}

			internal BadgePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgePosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
				try {
					// A new array per call, in Java declaration order.
					return (NavigationTabBar.BadgePosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NavigationTabBar.BadgePosition));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.BadgePosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']"
		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model", DoNotGenerateAcw=true)]
		public partial class Model : global::Java.Lang.Object {
			/// <summary>
			/// Model wraps the Java per-tab object holding its title, colour and badge state.
			/// Instances come from Model.Builder.Build or from the bar's Models list.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Hides the outer class_ref so Model's method IDs are looked up on the Model Java
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NavigationTabBar.Model); }
			}

			/// <summary>
			/// Used when the runtime wraps a Model that already exists on the Java side.
			/// </summary>
			protected Model (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID for the Java Model constructor that takes a Builder.
			/// </summary>
			static IntPtr id_ctor_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_Builder_;

			static Delegate cb_getBadgeTitle;
#pragma warning disable 0169
			static Delegate GetGetBadgeTitleHandler ()
			{
				if (cb_getBadgeTitle == null)
					cb_getBadgeTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeTitle);
				return cb_getBadgeTitle;
			}

			static IntPtr n_GetBadgeTitle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a Java string from the managed value, and the Java caller
				// receives it as a local reference.
				return JNIEnv.NewString (__this.BadgeTitle);
			}
#pragma warning restore 0169

			static Delegate cb_setBadgeTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBadgeTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setBadgeTitle_Ljava_lang_String_ == null)
					cb_setBadgeTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgeTitle_Ljava_lang_String_);
				return cb_setBadgeTitle_Ljava_lang_String_;
			}

			static void n_SetBadgeTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is converted to a managed string, and the caller keeps ownership
				// of its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.BadgeTitle = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getBadgeTitle;
			static IntPtr id_setBadgeTitle_Ljava_lang_String_;
			/// <summary>
			/// GetString with TransferLocalRef releases the local string reference once it has been
			/// converted.
			/// </summary>
			public virtual unsafe string BadgeTitle {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='getBadgeTitle' and count(parameter)=0]"
				[Register ("getBadgeTitle", "()Ljava/lang/String;", "GetGetBadgeTitleHandler")]
				get {
					if (id_getBadgeTitle == IntPtr.Zero)
						id_getBadgeTitle = JNIEnv.GetMethodID (class_ref, "getBadgeTitle", "()Ljava/lang/String;");
					try {

						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBadgeTitle), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setBadgeTitle", "(Ljava/lang/String;)V", "GetSetBadgeTitle_Ljava_lang_String_Handler")]
				set {
					if (id_setBadgeTitle_Ljava_lang_String_ == IntPtr.Zero)
						id_setBadgeTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBadgeTitle", "(Ljava/lang/String;)V");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);

						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setBadgeTitle_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeTitle", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getColor;
#pragma warning disable 0169
			static Delegate GetGetColorHandler ()
			{
				if (cb_getColor == null)
					cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
				return cb_getColor;
			}

			static int n_GetColor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int from the managed override goes back to Java unchanged.
				return __this.Color;
			}
#pragma warning restore 0169

			static Delegate cb_setColor_I;
#pragma warning disable 0169
			static Delegate GetSetColor_IHandler ()
			{
				if (cb_setColor_I == null)
					cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
				return cb_setColor_I;
			}

			static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Color = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getColor;
			static IntPtr id_setColor_I;
			/// <summary>
			/// Int getter "()I". The same signed-int note as for the bar's ActiveColor applies if
			/// the value is a packed colour.
			/// </summary>
			public virtual unsafe int Color {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='getColor' and count(parameter)=0]"
				[Register ("getColor", "()I", "GetGetColorHandler")]
				get {
					if (id_getColor == IntPtr.Zero)
						id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
					try {

						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getColor);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
					} finally {
					}
				}
				[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
				set {
					if (id_setColor_I == IntPtr.Zero)
						id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);

						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
					} finally {
					}
				}
			}

			static Delegate cb_isBadgeShowed;
#pragma warning disable 0169
			static Delegate GetIsBadgeShowedHandler ()
			{
				if (cb_isBadgeShowed == null)
					cb_isBadgeShowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBadgeShowed);
				return cb_isBadgeShowed;
			}

			static bool n_IsBadgeShowed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsBadgeShowed;
			}
#pragma warning restore 0169

			static IntPtr id_isBadgeShowed;
			/// <summary>
			/// Boolean getter isBadgeShowed "()Z". Only a getter handler is registered for it.
			/// </summary>
			public virtual unsafe bool IsBadgeShowed {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='isBadgeShowed' and count(parameter)=0]"
				[Register ("isBadgeShowed", "()Z", "GetIsBadgeShowedHandler")]
				get {
					if (id_isBadgeShowed == IntPtr.Zero)
						id_isBadgeShowed = JNIEnv.GetMethodID (class_ref, "isBadgeShowed", "()Z");
					try {

						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isBadgeShowed);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBadgeShowed", "()Z"));
					} finally {
					}
				}
			}

			static Delegate cb_getTitle;
#pragma warning disable 0169
			static Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
				return cb_getTitle;
			}

			static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}
#pragma warning restore 0169

			static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setTitle_Ljava_lang_String_ == null)
					cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
				return cb_setTitle_Ljava_lang_String_;
			}

			static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Title = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getTitle;
			static IntPtr id_setTitle_Ljava_lang_String_;
			/// <summary>
			/// Same string conversion and reference release as BadgeTitle.
			/// </summary>
			public virtual unsafe string Title {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='getTitle' and count(parameter)=0]"
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					if (id_getTitle == IntPtr.Zero)
						id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
					try {

						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
				set {
					if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
						id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);

						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_hideBadge;
#pragma warning disable 0169
			static Delegate GetHideBadgeHandler ()
			{
				if (cb_hideBadge == null)
					cb_hideBadge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideBadge);
				return cb_hideBadge;
			}

			static void n_HideBadge (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java reaches this for a managed subclass overriding HideBadge.
				__this.HideBadge ();
			}
#pragma warning restore 0169

			static IntPtr id_hideBadge;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='hideBadge' and count(parameter)=0]"
			[Register ("hideBadge", "()V", "GetHideBadgeHandler")]
			public virtual unsafe void HideBadge ()
			{
				// No arguments ("()V"). Dispatch follows the exact-type or nonvirtual rule.
				if (id_hideBadge == IntPtr.Zero)
					id_hideBadge = JNIEnv.GetMethodID (class_ref, "hideBadge", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_hideBadge);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideBadge", "()V"));
				} finally {
				}
			}

			static Delegate cb_showBadge;
#pragma warning disable 0169
			static Delegate GetShowBadgeHandler ()
			{
				if (cb_showBadge == null)
					cb_showBadge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowBadge);
				return cb_showBadge;
			}

			static void n_ShowBadge (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ShowBadge ();
			}
#pragma warning restore 0169

			static IntPtr id_showBadge;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='showBadge' and count(parameter)=0]"
			[Register ("showBadge", "()V", "GetShowBadgeHandler")]
			public virtual unsafe void ShowBadge ()
			{
				// Same pattern as HideBadge.
				if (id_showBadge == IntPtr.Zero)
					id_showBadge = JNIEnv.GetMethodID (class_ref, "showBadge", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_showBadge);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showBadge", "()V"));
				} finally {
				}
			}

			static Delegate cb_toggleBadge;
#pragma warning disable 0169
			static Delegate GetToggleBadgeHandler ()
			{
				if (cb_toggleBadge == null)
					cb_toggleBadge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleBadge);
				return cb_toggleBadge;
			}

			static void n_ToggleBadge (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ToggleBadge ();
			}
#pragma warning restore 0169

			static IntPtr id_toggleBadge;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model']/method[@name='toggleBadge' and count(parameter)=0]"
			[Register ("toggleBadge", "()V", "GetToggleBadgeHandler")]
			public virtual unsafe void ToggleBadge ()
			{
				// Same pattern as HideBadge.
				if (id_toggleBadge == IntPtr.Zero)
					id_toggleBadge = JNIEnv.GetMethodID (class_ref, "toggleBadge", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_toggleBadge);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleBadge", "()V"));
				} finally {
				}
			}

			static Delegate cb_updateBadgeTitle_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUpdateBadgeTitle_Ljava_lang_String_Handler ()
			{
				if (cb_updateBadgeTitle_Ljava_lang_String_ == null)
					cb_updateBadgeTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateBadgeTitle_Ljava_lang_String_);
				return cb_updateBadgeTitle_Ljava_lang_String_;
			}

			static void n_UpdateBadgeTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The new badge title arrives as a Java string and is converted before the managed
				// UpdateBadgeTitle runs.
				__this.UpdateBadgeTitle (p0);
			}
#pragma warning restore 0169

			static IntPtr id_updateBadgeTitle_Ljava_lang_String_;

			// Metadata.xml XPath class reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model.Builder']"
			[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder", DoNotGenerateAcw=true)]
			public partial class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Builder wraps the Java Model.Builder. BadgeTitle, SelectedIcon and Title each
				/// return a builder, so calls chain before Build produces the Model.
				/// </summary>
				internal new static IntPtr java_class_handle;

				/// <summary>
				/// Hides Model's class_ref so that Builder lookups use the Model$Builder Java
				/// class.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (NavigationTabBar.Model.Builder); }
				}

				/// <summary>
				/// Used when the runtime wraps a Builder that already exists on the Java side.
				/// </summary>
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				/// <summary>
				/// ID for the Java Builder constructor with signature
				/// "(Landroid/graphics/drawable/Drawable;I)V", a Drawable and an int.
				/// </summary>
				static IntPtr id_ctor_Landroid_graphics_drawable_Drawable_I;
			static Delegate cb_badgeTitle_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetBadgeTitle_Ljava_lang_String_Handler ()
				{
					if (cb_badgeTitle_Ljava_lang_String_ == null)
						cb_badgeTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BadgeTitle_Ljava_lang_String_);
					return cb_badgeTitle_Ljava_lang_String_;
				}

				static IntPtr n_BadgeTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
					// The builder returned by the managed method goes back to Java as a new local
					// reference, so a chained Java call continues on that object.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BadgeTitle (p0));
					return __ret;
				}
#pragma warning restore 0169

				static IntPtr id_badgeTitle_Ljava_lang_String_;

				static Delegate cb_build;
#pragma warning disable 0169
				static Delegate GetBuildHandler ()
				{
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
					return cb_build;
				}

				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The built Model returns to Java as a new local reference.
					return JNIEnv.ToLocalJniHandle (__this.Build ());
				}
#pragma warning restore 0169

				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.Model.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;", "GetBuildHandler")]
				public virtual unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model Build ()
				{
					// Calls the Java build
					// "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;". The result is
					// wrapped with TransferLocalRef.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;");
					try {
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			static Delegate cb_selectedIcon_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
				static Delegate GetSelectedIcon_Landroid_graphics_drawable_Drawable_Handler ()
				{
					if (cb_selectedIcon_Landroid_graphics_drawable_Drawable_ == null)
						cb_selectedIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectedIcon_Landroid_graphics_drawable_Drawable_);
					return cb_selectedIcon_Landroid_graphics_drawable_Drawable_;
				}

				static IntPtr n_SelectedIcon_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
					// The Drawable argument is wrapped without taking ownership. The builder
					// returned by the managed method goes back as a new local reference.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectedIcon (p0));
					return __ret;
				}
#pragma warning restore 0169

				static IntPtr id_selectedIcon_Landroid_graphics_drawable_Drawable_;

			static Delegate cb_title_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetTitle_Ljava_lang_String_Handler ()
				{
					if (cb_title_Ljava_lang_String_ == null)
						cb_title_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Title_Ljava_lang_String_);
					return cb_title_Ljava_lang_String_;
				}

				static IntPtr n_Title_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
					// The title string is converted from Java, and the returned builder is handed
					// back as a local reference for chaining.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Title (p0));
					return __ret;
				}
#pragma warning restore 0169

				static IntPtr id_title_Ljava_lang_String_;

			}
		}

		/// <summary>
		/// TitleMode wraps a Java enum with the constants ACTIVE and ALL, read through the static
		/// properties or Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode", DoNotGenerateAcw=true)]
		public sealed class TitleMode : global::Java.Lang.Enum {


			static IntPtr ACTIVE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.TitleMode']/field[@name='ACTIVE']"
			[Register ("ACTIVE")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode Active {
				get {
					if (ACTIVE_jfieldId == IntPtr.Zero)
						ACTIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;");
					// A new local reference on each access, handed to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.TitleMode']/field[@name='ALL']"
			[Register ("ALL")]
			public static global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode All {
				get {
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref so that lookups use the TitleMode Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NavigationTabBar.TitleMode); }
			}

			internal TitleMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.TitleMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;");
				try {
					// A new array per call, in Java declaration order.
					return (NavigationTabBar.TitleMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NavigationTabBar.TitleMode));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixlevex.navigationtabbar.ntb']/class[@name='NavigationTabBar.TitleMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;", "")]
			public static unsafe global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
