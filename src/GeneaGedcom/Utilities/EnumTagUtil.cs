using System;
using System.Reflection;
using GeneaGedcom.Meta;

namespace GeneaGedcom.Utilities
{
	/// <summary>
	/// Translates between enum members and the tags given by their EnumTagAttribute.
	/// </summary>
	public class EnumTagUtil
	{
		/// <summary>
		/// The first tag of the member, or its name when it has none.
		/// </summary>
		public static string GetFirstTagName(Enum Value)
		{
			FieldInfo field = Value.GetType().GetField(Value.ToString());
			if (field != null)
			{
				object[] tags = field.GetCustomAttributes(typeof(EnumTagAttribute), false);
				if (tags.Length > 0)
					return ((EnumTagAttribute)tags[0]).TagName;
			}
			return Value.ToString();
		}

		/// <summary>
		/// The member of EnumType that carries TagName (case is ignored). With none, Default is
		/// returned, and where Default is null as well an ArgumentException is thrown.
		/// </summary>
		public static object SelectMember(Type EnumType, string TagName, object Default)
		{
			string hledany = TagName == null ? "" : TagName.Trim();
			foreach (FieldInfo field in EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				foreach (EnumTagAttribute tag in field.GetCustomAttributes(typeof(EnumTagAttribute), false))
				{
					if (string.Equals(tag.TagName, hledany, StringComparison.OrdinalIgnoreCase))
						return field.GetValue(null);
				}
			}
			if (Default == null)
				throw new ArgumentException("Unknown tag " + TagName + " for " + EnumType.Name);
			return Default;
		}
	}
}
