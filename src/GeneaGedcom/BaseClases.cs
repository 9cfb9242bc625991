/*
 * Two small GEDCOM line types whose layout is set by Meta attributes: AdditionalLine carries one
 * text value under an empty tag, and UserReference carries a reference number under REFN with an
 * optional TYPE. Both compare by value through GedcomLine.CompareObjects, but only UserReference
 * also checks the base fields.
 */
using System;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	public class AdditionalLine : GedcomLine
	{
		string str;
		public AdditionalLine()
		{
			// The default value is an empty string rather than null, so String returns null only
			// if it is set to null.
			str = "";
		}
		public AdditionalLine(string Str)
		{
            str = Str;
		}
		[Meta.Tag("")]
		public string String
		{
			get
			{
				return str;
			}
			set
			{
				str = value;
			}
		}

		public override bool Equals(object obj)
		{
			// A null argument throws ArgumentNullException rather than returning false.
			if (obj == null) throw new ArgumentNullException();
			AdditionalLine obj2 = obj as AdditionalLine;
			if (obj2 == null) return false;
			// Only the text decides equality here; base.Equals is not consulted, so two lines with
			// equal text match whatever their base fields hold.
			return GedcomLine.CompareObjects(this.String, obj2.String);
		}
	}

    public class UserReference : GedcomLine
    {
        string userReferenceNumber;
        string userReferenceType;
        /// <summary>
        /// The tag is fixed to REFN on construction, and both values start null.
        /// </summary>
        public UserReference() { Tag = "REFN";  }

        [Meta.Length(1, 20)]
        [Meta.Tag("")]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneRequired)]
        public string UserReferenceNumber
        {
            get { return userReferenceNumber; }
            set { userReferenceNumber = value; }
        }

        [Meta.Tag("TYPE")]
        [Meta.Length(1, 40)]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string UserReferenceType
        {
            get { return userReferenceType; }
            set { userReferenceType = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) throw new ArgumentNullException();
            UserReference obj2 = obj as UserReference;
            if (obj2 == null) return false;
            // The base fields are checked first, then each property in order, and the first
            // difference returns false.
            if (!base.Equals(obj)) return false;
            if (!GedcomLine.CompareObjects(this.UserReferenceNumber, obj2.UserReferenceNumber)) return false;
            if (!GedcomLine.CompareObjects(this.UserReferenceType, obj2.UserReferenceType)) return false;
            return true;
        }
    }
}
