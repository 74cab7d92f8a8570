// Stand-in for the Android host: the Java side of java.lang (Object, Enum, Boolean).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace java.lang
{
	public class Object
	{
		/// <summary>
		/// Calls an overridable method of this object as Java does: where the object's managed
		/// peer overrides it, the managed override runs.
		/// </summary>
		protected object Self (string name, string signature, params object [] arguments) =>
			JavaSide.Call (this, name, signature, arguments, true);

		/// <summary>
		/// Calls a method of another Java-side object (a listener, a view) as Java does.
		/// </summary>
		protected static object Call (object target, string name, string signature, params object [] arguments) =>
			JavaSide.Call (target, name, signature, arguments, true);
	}

	/// <summary>
	/// Base of Java enums: each constant is a static readonly field of its enum class, in
	/// declaration order.
	/// </summary>
	public abstract class Enum : Object
	{
		readonly string constant;
		readonly int position;

		protected Enum (string name, int ordinal)
		{
			constant = name;
			position = ordinal;
		}

		public string name () => constant;

		public int ordinal () => position;

		public override string ToString () => constant;

		internal static IEnumerable<Enum> Constants (Type type) =>
			type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.Where (f => f.FieldType == type).Select (f => (Enum) f.GetValue (null)).OrderBy (e => e.position);
	}

	public sealed class Boolean : Object
	{
		readonly bool value;

		public Boolean (bool value)
		{
			this.value = value;
		}

		public bool booleanValue () => value;

		public override string ToString () => value ? "true" : "false";
	}
}
