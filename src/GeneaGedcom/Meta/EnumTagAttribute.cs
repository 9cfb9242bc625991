/*
 * Marks an enum field with a tag name, and several of these attributes may be placed on one field.
 */
using System;

namespace GeneaGedcom.Meta
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class EnumTagAttribute : Attribute
	{
		#region attributes

		private readonly string tagName;

		#endregion

		#region constructors and destructors

		public EnumTagAttribute(string TagName)
		{
			tagName = TagName;
		}

		#endregion

		#region public properties

		/// <summary>
		/// Returns the same value for every instance, so all EnumTag attributes share one TypeId.
		/// </summary>
		public override object TypeId
		{
			get
			{
				return "EnumTag";
			}
		}

		public string TagName
		{
			get
			{
				return tagName;
			}
		}

		#endregion
	}
}
