using System;

namespace GeneaGedcom.Meta
{
	/// <summary>
	/// Maps a property to a GEDCOM tag. A list property carries one attribute for each tag it
	/// takes, with the type of the item that tag creates; an enum property may name its default.
	/// An empty tag names the line's own value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class TagAttribute : Attribute
	{
		private readonly string tagName;
		private readonly Type type;
		private readonly object defaultValue;

		public TagAttribute() : this("") { }

		public TagAttribute(string TagName)
		{
			tagName = TagName;
		}

		public TagAttribute(string TagName, Type Type)
		{
			tagName = TagName;
			type = Type;
		}

		public TagAttribute(string TagName, object DefaultValue)
		{
			tagName = TagName;
			defaultValue = DefaultValue;
		}

		public string TagName { get { return tagName; } }

		/// <summary>
		/// The type made for the tag, or null when it is the property's own type.
		/// </summary>
		public Type Type { get { return type; } }

		public object DefaultValue { get { return defaultValue; } }
	}
}
