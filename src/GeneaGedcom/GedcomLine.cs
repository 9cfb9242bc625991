using System;
using System.Collections;

namespace GeneaGedcom
{
	/// <summary>
	/// One line of a GEDCOM file with the lines below it; the properties of a derived class
	/// are the sub-lines, described by the Meta attributes.
	/// </summary>
	public class GedcomLine
	{
		private string tag;

		public string Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		/// <summary>
		/// Null equals only null; lists are equal when their items are equal in order.
		/// </summary>
		public static bool CompareObjects(object A, object B)
		{
			if (A == null || B == null)
				return A == null && B == null;
			IList a = A as IList, b = B as IList;
			if (a != null && b != null)
			{
				if (a.Count != b.Count) return false;
				for (int i = 0; i < a.Count; i++)
					if (!CompareObjects(a[i], b[i])) return false;
				return true;
			}
			return A.Equals(B);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) throw new ArgumentNullException();
			GedcomLine obj2 = obj as GedcomLine;
			if (obj2 == null) return false;
			return CompareObjects(Tag, obj2.Tag);
		}

		public override int GetHashCode()
		{
			return tag == null ? 0 : tag.GetHashCode();
		}
	}

	/// <summary>
	/// A level 0 record, identified by its cross-reference (such as @I1@).
	/// </summary>
	public class Record : GedcomLine
	{
		private string xRef;

		public Record(string XRef)
		{
			xRef = XRef;
		}

		public string XRef
		{
			get { return xRef; }
			set { xRef = value; }
		}
	}
}
