using System;
using Android.Runtime;

namespace Com.Ixlevex.Navigationtabbar.Ntb {

	// The constructors, methods and interface members that the connectors and id fields of
	// NavigationTabBar.cs name.
	public partial class NavigationTabBar {

		/// <summary>
		/// Passes a zero handle to the base so this constructor, not the base, creates the Java
		/// object.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NavigationTabBar (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// activating this managed peer; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc keeps the argument array off the heap; it is valid only until the
				// constructor returns.
				JValue* __args = stackalloc JValue [1];
				// JValue reads the existing handle of p0 without creating a new reference, so
				// nothing is freed in finally.
				__args [0] = new JValue (p0);
				// A managed subclass needs its own generated Java class so Java calls to its
				// overrides reach managed code; these overloads derive that class from GetType()
				// and the signature.
				if (GetType () != typeof (NavigationTabBar)) {
					// The handle is set before FinishCreateInstance runs the Java constructor, so
					// any virtual call the constructor makes back into managed code finds this
					// peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Method IDs are cached in static fields on first use. Threads racing here fetch
				// and store the same ID, so no lock is needed.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which becomes
				// responsible for it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same steps as the one-argument constructor, with the attribute set passed through as
		/// given.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NavigationTabBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (NavigationTabBar)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same steps again; p2 is passed to the Java constructor unchanged.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe NavigationTabBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (NavigationTabBar)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public unsafe virtual void OnPageScrollStateChanged (int p0)
		{
			// The ID is taken from class_ref; a method ID stays valid on instances of Java
			// subclasses.
			if (id_onPageScrollStateChanged_I == IntPtr.Zero)
				id_onPageScrollStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPageScrollStateChanged", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Only an instance whose type is exactly the bound type dispatches virtually. A
				// managed subclass reaching this through base.OnPageScrollStateChanged must call
				// the Java implementation non-virtually, or Java would dispatch back into the
				// managed override and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageScrollStateChanged_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageScrollStateChanged", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public unsafe virtual void OnPageScrolled (int p0, float p1, int p2)
		{
			if (id_onPageScrolled_IFI == IntPtr.Zero)
				id_onPageScrolled_IFI = JNIEnv.GetMethodID (class_ref, "onPageScrolled", "(IFI)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Same dispatch rule as OnPageScrollStateChanged; p1 is passed as a JNI float.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageScrolled_IFI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageScrolled", "(IFI)V"), __args);
			} finally {
			}
		}

		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public unsafe virtual void OnPageSelected (int p0)
		{
			if (id_onPageSelected_I == IntPtr.Zero)
				id_onPageSelected_I = JNIEnv.GetMethodID (class_ref, "onPageSelected", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageSelected_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageSelected", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public unsafe virtual void OnRestoreInstanceState (global::Android.OS.IParcelable p0)
		{
			if (id_onRestoreInstanceState_Landroid_os_Parcelable_ == IntPtr.Zero)
				id_onRestoreInstanceState_Landroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V");
			// ToLocalJniHandle creates a local reference owned by this method, deleted in finally
			// so repeated calls do not exhaust the JNI local reference table.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRestoreInstanceState_Landroid_os_Parcelable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V"), __args);
			} finally {
				// Runs even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setBadgeGravity", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;)V", "GetSetBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_Handler")]
		public unsafe virtual void SetBadgeGravity (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgeGravity p0)
		{
			if (id_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_ == IntPtr.Zero)
				id_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_ = JNIEnv.GetMethodID (class_ref, "setBadgeGravity", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Enum values are passed by their existing handle, as with p0 in the constructors.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBadgeGravity_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgeGravity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeGravity", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgeGravity;)V"), __args);
			} finally {
			}
		}

		[Register ("setBadgePosition", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;)V", "GetSetBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_Handler")]
		public unsafe virtual void SetBadgePosition (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.BadgePosition p0)
		{
			if (id_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_ == IntPtr.Zero)
				id_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_ = JNIEnv.GetMethodID (class_ref, "setBadgePosition", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBadgePosition_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_BadgePosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgePosition", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$BadgePosition;)V"), __args);
			} finally {
			}
		}

		[Register ("setModelIndex", "(IZ)V", "GetSetModelIndex_IZHandler")]
		public unsafe virtual void SetModelIndex (int p0, bool p1)
		{
			if (id_setModelIndex_IZ == IntPtr.Zero)
				id_setModelIndex_IZ = JNIEnv.GetMethodID (class_ref, "setModelIndex", "(IZ)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// bool fills the JNI boolean slot that the Z in the signature expects.
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setModelIndex_IZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModelIndex", "(IZ)V"), __args);
			} finally {
			}
		}

		[Register ("setOnPageChangeListener", "(Landroid/support/v4/view/ViewPager$OnPageChangeListener;)V", "GetSetOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_Handler")]
		public unsafe virtual void SetOnPageChangeListener (global::Android.Support.V4.View.ViewPager.IOnPageChangeListener p0)
		{
			if (id_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ == IntPtr.Zero)
				id_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnPageChangeListener", "(Landroid/support/v4/view/ViewPager$OnPageChangeListener;)V");
			// An interface argument gets its own local reference, freed in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnPageChangeListener_Landroid_support_v4_view_ViewPager_OnPageChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPageChangeListener", "(Landroid/support/v4/view/ViewPager$OnPageChangeListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setTitleMode", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;)V", "GetSetTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_Handler")]
		public unsafe virtual void SetTitleMode (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.TitleMode p0)
		{
			if (id_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_ == IntPtr.Zero)
				id_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_ = JNIEnv.GetMethodID (class_ref, "setTitleMode", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitleMode_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_TitleMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleMode", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$TitleMode;)V"), __args);
			} finally {
			}
		}

		[Register ("setTypeface", "(Ljava/lang/String;)V", "GetSetTypeface_Ljava_lang_String_Handler")]
		public unsafe virtual void SetTypeface (string p0)
		{
			if (id_setTypeface_Ljava_lang_String_ == IntPtr.Zero)
				id_setTypeface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTypeface", "(Ljava/lang/String;)V");
			// NewString copies p0 into a new Java string owned by this method and freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTypeface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTypeface", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setViewPager", "(Landroid/support/v4/view/ViewPager;)V", "GetSetViewPager_Landroid_support_v4_view_ViewPager_Handler")]
		public unsafe virtual void SetViewPager (global::Android.Support.V4.View.ViewPager p0)
		{
			// One of two Java overloads of setViewPager; each keeps its own cached ID and
			// signature.
			if (id_setViewPager_Landroid_support_v4_view_ViewPager_ == IntPtr.Zero)
				id_setViewPager_Landroid_support_v4_view_ViewPager_ = JNIEnv.GetMethodID (class_ref, "setViewPager", "(Landroid/support/v4/view/ViewPager;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewPager_Landroid_support_v4_view_ViewPager_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewPager", "(Landroid/support/v4/view/ViewPager;)V"), __args);
			} finally {
			}
		}

		[Register ("setViewPager", "(Landroid/support/v4/view/ViewPager;I)V", "GetSetViewPager_Landroid_support_v4_view_ViewPager_IHandler")]
		public unsafe virtual void SetViewPager (global::Android.Support.V4.View.ViewPager p0, int p1)
		{
			if (id_setViewPager_Landroid_support_v4_view_ViewPager_I == IntPtr.Zero)
				id_setViewPager_Landroid_support_v4_view_ViewPager_I = JNIEnv.GetMethodID (class_ref, "setViewPager", "(Landroid/support/v4/view/ViewPager;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewPager_Landroid_support_v4_view_ViewPager_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewPager", "(Landroid/support/v4/view/ViewPager;I)V"), __args);
			} finally {
			}
		}

		public partial class Model {


			/// <summary>
			/// Built from a Builder; follows the same creation steps as the NavigationTabBar
			/// constructors.
			/// </summary>
			[Register (".ctor", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;)V", "")]
			public unsafe Model (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The check is exact, so any managed subclass of Model takes the GetType()
					// path.
					if (GetType () != typeof (NavigationTabBar.Model)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;)V", __args);
						return;
					}

					if (id_ctor_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_Builder_ == IntPtr.Zero)
						id_ctor_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_Builder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_Builder_, __args);
				} finally {
				}
			}
			[Register ("updateBadgeTitle", "(Ljava/lang/String;)V", "GetUpdateBadgeTitle_Ljava_lang_String_Handler")]
			public unsafe virtual void UpdateBadgeTitle (string p0)
			{
				if (id_updateBadgeTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_updateBadgeTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateBadgeTitle", "(Ljava/lang/String;)V");
				// The title is copied into a Java string and freed after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_updateBadgeTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateBadgeTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			public partial class Builder {


				/// <summary>
				/// Same creation steps; the drawable is passed by its existing handle and p1
				/// unchanged.
				/// </summary>
				[Register (".ctor", "(Landroid/graphics/drawable/Drawable;I)V", "")]
				public unsafe Builder (global::Android.Graphics.Drawables.Drawable p0, int p1)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [2];
						__args [0] = new JValue (p0);
						__args [1] = new JValue (p1);
						if (GetType () != typeof (NavigationTabBar.Model.Builder)) {
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/drawable/Drawable;I)V", __args),
									JniHandleOwnership.TransferLocalRef);
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/drawable/Drawable;I)V", __args);
							return;
						}

						if (id_ctor_Landroid_graphics_drawable_Drawable_I == IntPtr.Zero)
							id_ctor_Landroid_graphics_drawable_Drawable_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/drawable/Drawable;I)V");
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_drawable_Drawable_I, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_drawable_Drawable_I, __args);
					} finally {
					}
				}
				[Register ("badgeTitle", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;", "GetBadgeTitle_Ljava_lang_String_Handler")]
				public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder BadgeTitle (string p0)
				{
					if (id_badgeTitle_Ljava_lang_String_ == IntPtr.Zero)
						id_badgeTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "badgeTitle", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;");
					// The local string reference is freed in finally, after the returned Builder
					// has been wrapped.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);

						// TransferLocalRef gives the returned local reference to the wrapper.
						// GetObject reuses an existing managed peer when Java returns an object it
						// already wraps, so a builder that returns itself keeps the same C#
						// instance.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallObjectMethod  (Handle, id_badgeTitle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "badgeTitle", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				[Register ("selectedIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;", "GetSelectedIcon_Landroid_graphics_drawable_Drawable_Handler")]
				public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder SelectedIcon (global::Android.Graphics.Drawables.Drawable p0)
				{
					if (id_selectedIcon_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
						id_selectedIcon_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "selectedIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);

						// Same return handling as BadgeTitle; the drawable needs no local
						// reference of its own.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallObjectMethod  (Handle, id_selectedIcon_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectedIcon", "(Landroid/graphics/drawable/Drawable;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("title", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;", "GetTitle_Ljava_lang_String_Handler")]
				public unsafe virtual global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder Title (string p0)
				{
					if (id_title_Ljava_lang_String_ == IntPtr.Zero)
						id_title_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "title", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;");
					// As in BadgeTitle, the string reference outlives the call and is freed only
					// after the result is wrapped.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);

						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallObjectMethod  (Handle, id_title_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "title", "(Ljava/lang/String;)Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}

		internal partial class IOnTabBarSelectedIndexListenerInvoker {

			/// <summary>
			/// The invoker wraps a Java implementation of the interface, so it always dispatches
			/// virtually and skips the ThresholdType check.
			/// </summary>
			public unsafe void OnEndTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				if (id_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I == IntPtr.Zero)
					id_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I = JNIEnv.GetMethodID (class_ref, "onEndTabSelected", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;I)V");
				// No local references are created here, so there is nothing for a finally block to
				// free.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onEndTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I, __args);
			}

			/// <summary>
			/// Same pattern as OnEndTabSelected.
			/// </summary>
			public unsafe void OnStartTabSelected (global::Com.Ixlevex.Navigationtabbar.Ntb.NavigationTabBar.Model p0, int p1)
			{
				if (id_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I == IntPtr.Zero)
					id_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I = JNIEnv.GetMethodID (class_ref, "onStartTabSelected", "(Lcom/ixlevex/navigationtabbar/ntb/NavigationTabBar$Model;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onStartTabSelected_Lcom_ixlevex_navigationtabbar_ntb_NavigationTabBar_Model_I, __args);
			}
		}
	}
}
