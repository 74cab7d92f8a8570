/*
 * Maps Java class names in four library packages to managed type names, so the runtime can find
 * the managed wrapper type for a Java object. RegisterPackages gives TypeManager the package
 * prefixes together with one lookup function per package, matched by position. Each lookup builds
 * its name table on first use and resolves the name through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the lookup at index i serves the package at index i, so
			// a new package needs an entry in both arrays at the same position.
			TypeManager.RegisterPackages (new[] {
				"com/galrivio/springview/container",
				"com/galrivio/springview/listener",
				"com/galrivio/springview/utils",
				"com/galrivio/springview/widget"
			}, new Converter<string, Type>[] {
				lookup_com_galrivio_springview_container_package,
				lookup_com_galrivio_springview_listener_package,
				lookup_com_galrivio_springview_utils_package,
				lookup_com_galrivio_springview_widget_package
			});
		}


		/// <summary>
		/// Returns null when the Java name has no entry. Otherwise it loads the managed type by
		/// name with Type.GetType, which also yields null if that name cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			return Type.GetType (type);
		}




		static string[] package_com_galrivio_springview_container_mappings;

		static Type lookup_com_galrivio_springview_container_package (string klass)
		{
			// Entries have the form "javaName:managedName". For example, the DefaultHeader Java
			// class maps to Galrivio.SpringViewLib.Containers.DefaultHeader.
			if (package_com_galrivio_springview_container_mappings == null)
				package_com_galrivio_springview_container_mappings = new string[] {
					"com/galrivio/springview/container/BaseFooter:Galrivio.SpringViewLib.Containers.BaseFooter",
					"com/galrivio/springview/container/BaseHeader:Galrivio.SpringViewLib.Containers.BaseHeader",
					"com/galrivio/springview/container/DefaultFooter:Galrivio.SpringViewLib.Containers.DefaultFooter",
					"com/galrivio/springview/container/DefaultHeader:Galrivio.SpringViewLib.Containers.DefaultHeader",
				};

			return Lookup (package_com_galrivio_springview_container_mappings, klass);
		}

		static string[] package_com_galrivio_springview_listener_mappings;

		static Type lookup_com_galrivio_springview_listener_package (string klass)
		{
			// Nested Java classes use '$' in the Java name, while the managed name marks the
			// nesting with '/'.
			if (package_com_galrivio_springview_listener_mappings == null)
				package_com_galrivio_springview_listener_mappings = new string[] {
					"com/galrivio/springview/listener/AppBarStateChangeListener:Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener",
					"com/galrivio/springview/listener/AppBarStateChangeListener$State:Galrivio.SpringViewLib.Listeners.AppBarStateChangeListener/State",
				};

			return Lookup (package_com_galrivio_springview_listener_mappings, klass);
		}

		static string[] package_com_galrivio_springview_utils_mappings;

		static Type lookup_com_galrivio_springview_utils_package (string klass)
		{
			if (package_com_galrivio_springview_utils_mappings == null)
				package_com_galrivio_springview_utils_mappings = new string[] {
					"com/galrivio/springview/utils/DensityUtil:Galrivio.SpringViewLib.Utils.DensityUtil",
				};

			return Lookup (package_com_galrivio_springview_utils_mappings, klass);
		}

		static string[] package_com_galrivio_springview_widget_mappings;

		static Type lookup_com_galrivio_springview_widget_package (string klass)
		{
			// Built once and kept in a static field; later lookups reuse this table.
			if (package_com_galrivio_springview_widget_mappings == null)
				package_com_galrivio_springview_widget_mappings = new string[] {
					"com/galrivio/springview/widget/SpringView:Galrivio.SpringViewLib.Widgets.SpringView",
					"com/galrivio/springview/widget/SpringView$Give:Galrivio.SpringViewLib.Widgets.SpringView/Give",
					"com/galrivio/springview/widget/SpringView$Type:Galrivio.SpringViewLib.Widgets.SpringView/Type",
				};

			return Lookup (package_com_galrivio_springview_widget_mappings, klass);
		}
	}
}
