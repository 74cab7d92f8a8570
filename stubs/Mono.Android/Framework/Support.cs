// Stand-in for the Android host: the managed peers of the support-library classes the bindings
// name, ViewPager and AppBarLayout with their listener interfaces (only the members the bindings,
// the tests and the example call). Their Java sides are in Java/Framework.cs.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : global::Android.Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/view/ViewPager", typeof (ViewPager));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe ViewPager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Setting the page scrolls to it and tells the page listeners.
		/// </summary>
		public unsafe int CurrentItem {
			get => _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentItem.()I", this, null);
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentItem.(I)V", this, __args);
			}
		}

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
		public interface IOnPageChangeListener : IJavaObject, IJavaPeerable
		{
			[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler:Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker, Mono.Android")]
			void OnPageScrollStateChanged (int state);

			[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler:Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker, Mono.Android")]
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);

			[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler:Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker, Mono.Android")]
			void OnPageSelected (int position);
		}

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
		internal sealed class IOnPageChangeListenerInvoker : Java.Lang.Object, IOnPageChangeListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/v4/view/ViewPager$OnPageChangeListener", typeof (IOnPageChangeListenerInvoker));

			public IOnPageChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static IOnPageChangeListener Listener (IntPtr handle) => GetObject<IOnPageChangeListener> (handle, JniHandleOwnership.DoNotTransfer);

			static Delegate cb_onPageScrollStateChanged_I;
			static Delegate GetOnPageScrollStateChanged_IHandler () =>
				cb_onPageScrollStateChanged_I ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) ((env, self, state) => Listener (self).OnPageScrollStateChanged (state)));

			static Delegate cb_onPageScrolled_IFI;
			static Delegate GetOnPageScrolled_IFIHandler () =>
				cb_onPageScrolled_IFI ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) ((env, self, position, offset, pixels) => Listener (self).OnPageScrolled (position, offset, pixels)));

			static Delegate cb_onPageSelected_I;
			static Delegate GetOnPageSelected_IHandler () =>
				cb_onPageSelected_I ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) ((env, self, position) => Listener (self).OnPageSelected (position)));

			public unsafe void OnPageScrollStateChanged (int state)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageScrollStateChanged.(I)V", this, __args);
			}

			public unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (positionOffset);
				__args [2] = new JniArgumentValue (positionOffsetPixels);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageScrolled.(IFI)V", this, __args);
			}

			public unsafe void OnPageSelected (int position)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageSelected.(I)V", this, __args);
			}
		}
	}
}

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/AppBarLayout", DoNotGenerateAcw = true)]
	public class AppBarLayout : global::Android.Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/design/widget/AppBarLayout", typeof (AppBarLayout));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected AppBarLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe AppBarLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// The support library's AppBarLayout has no public setter for this range, which it derives
		/// from its children's scroll flags; here the value is simply stored.
		/// </summary>
		public unsafe int TotalScrollRange {
			get => _members.InstanceMethods.InvokeVirtualInt32Method ("getTotalScrollRange.()I", this, null);
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTotalScrollRange.(I)V", this, __args);
			}
		}

		public unsafe void AddOnOffsetChangedListener (IOnOffsetChangedListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnOffsetChangedListener.(Landroid/support/design/widget/AppBarLayout$OnOffsetChangedListener;)V", this, __args);
		}

		/// <summary>
		/// Scrolls the bar to the offset (0 expanded, -TotalScrollRange collapsed); the offset
		/// listeners are told.
		/// </summary>
		public unsafe void OffsetTo (int offset)
		{
			// The support library's AppBarLayout has no public offsetTo; this member moves the bar
			// directly and tells the offset listeners.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("offsetTo.(I)V", this, __args);
		}

		[Register ("android/support/design/widget/AppBarLayout$OnOffsetChangedListener", "", "Android.Support.Design.Widget.AppBarLayout/IOnOffsetChangedListenerInvoker")]
		public interface IOnOffsetChangedListener : IJavaObject, IJavaPeerable
		{
			[Register ("onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V", "GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler:Android.Support.Design.Widget.AppBarLayout/IOnOffsetChangedListenerInvoker, Mono.Android")]
			void OnOffsetChanged (AppBarLayout appBarLayout, int verticalOffset);
		}

		[Register ("android/support/design/widget/AppBarLayout$OnOffsetChangedListener", DoNotGenerateAcw = true)]
		internal sealed class IOnOffsetChangedListenerInvoker : Java.Lang.Object, IOnOffsetChangedListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/support/design/widget/AppBarLayout$OnOffsetChangedListener", typeof (IOnOffsetChangedListenerInvoker));

			public IOnOffsetChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			static Delegate cb_onOffsetChanged;
			static Delegate GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler () =>
				cb_onOffsetChanged ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) ((env, self, bar, offset) =>
					GetObject<IOnOffsetChangedListener> (self, JniHandleOwnership.DoNotTransfer).OnOffsetChanged (GetObject<AppBarLayout> (bar, JniHandleOwnership.DoNotTransfer), offset)));

			public unsafe void OnOffsetChanged (AppBarLayout appBarLayout, int verticalOffset)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (appBarLayout == null ? IntPtr.Zero : appBarLayout.Handle);
				__args [1] = new JniArgumentValue (verticalOffset);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onOffsetChanged.(Landroid/support/design/widget/AppBarLayout;I)V", this, __args);
			}
		}
	}
}
