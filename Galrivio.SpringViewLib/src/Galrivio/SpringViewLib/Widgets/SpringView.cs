using System;
using Android.Runtime;
using Java.Interop;

namespace Galrivio.SpringViewLib.Widgets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivio.springview.widget']/class[@name='SpringView']"
	[global::Android.Runtime.Register ("com/galrivio/springview/widget/SpringView", DoNotGenerateAcw=true)]
	public partial class SpringView : global::Android.Views.ViewGroup {

		/// <summary>
		/// Reading _members here is valid even though it is declared below. Static field
		/// initializers run before any static member of the type is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This must name the same Java class as the Register attribute on SpringView, or member
		/// lookups resolve against the wrong class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/widget/SpringView", typeof (SpringView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// global::System.Type is spelled out because, inside SpringView, the plain name Type
		/// resolves to the nested enum class declared below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SpringView without calling a Java constructor. The ownership
		/// value decides whether this peer releases the incoming reference.
		/// </summary>
		protected SpringView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// What a header or footer answers while the view is dragged: its view, its drag heights,
		/// and the drag, drop, limit and animation callbacks.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']"
		[Register ("com/galrivio/springview/widget/SpringView$DragHander", "", "")]
		public partial interface IDragHander : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='getDragLimitHeight']"
			[Register ("getDragLimitHeight", "(Landroid/view/View;)I", "")]
			int GetDragLimitHeight (global::Android.Views.View? rootView);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='getDragMaxHeight']"
			[Register ("getDragMaxHeight", "(Landroid/view/View;)I", "")]
			int GetDragMaxHeight (global::Android.Views.View? rootView);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='getDragSpringHeight']"
			[Register ("getDragSpringHeight", "(Landroid/view/View;)I", "")]
			int GetDragSpringHeight (global::Android.Views.View? rootView);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='getView']"
			[Register ("getView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
			global::Android.Views.View GetView (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? viewGroup);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='onDropAnim']"
			[Register ("onDropAnim", "(Landroid/view/View;I)V", "")]
			void OnDropAnim (global::Android.Views.View? rootView, int dy);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='onFinishAnim']"
			[Register ("onFinishAnim", "()V", "")]
			void OnFinishAnim ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='onLimitDes']"
			[Register ("onLimitDes", "(Landroid/view/View;Z)V", "")]
			void OnLimitDes (global::Android.Views.View? rootView, bool upOrDown);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='onPreDrag']"
			[Register ("onPreDrag", "(Landroid/view/View;)V", "")]
			void OnPreDrag (global::Android.Views.View? rootView);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galrivio.springview.widget']/interface[@name='SpringView.DragHander']/method[@name='onStartAnim']"
			[Register ("onStartAnim", "()V", "")]
			void OnStartAnim ();
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivio.springview.widget']/class[@name='SpringView.Give']"
		[global::Android.Runtime.Register ("com/galrivio/springview/widget/SpringView$Give", DoNotGenerateAcw=true)]
		public sealed partial class Give : global::Java.Lang.Enum {

			/// <summary>
			/// The $ in the registered name marks Give as a class nested inside the Java
			/// SpringView.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookups on Give resolve against the nested Java enum, not against SpringView.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/widget/SpringView$Give", typeof (Give));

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
			/// Because the constructor is internal, code outside this assembly cannot create a
			/// Give. Instances come from the runtime wrapping Java values.
			/// </summary>
			internal Give (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galrivio.springview.widget']/class[@name='SpringView.Type']"
		[global::Android.Runtime.Register ("com/galrivio/springview/widget/SpringView$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookups on Type resolve against the nested Java enum SpringView$Type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galrivio/springview/widget/SpringView$Type", typeof (Type));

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
			/// Because the constructor is internal, code outside this assembly cannot create a
			/// Type. Instances come from the runtime wrapping Java values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
