/*
 * Holds one contact record, keyed by the cross-reference passed to Record, with optional text
 * fields, a place, start and end dates and a list of notes. The Tag and Quantity attributes pair
 * each tagged property with a tag name and an allowed count. Start and end dates can be set either
 * as strings, which are parsed through DateValue.CreateDateValue, or as DateValue objects. Both
 * forms of each date share one field. Equals runs the base comparison first, then compares every
 * stored value.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	public class ContactRecord : Record
	{
		#region attributes
		
        private PlaceGenoPro place = null;
        private string source = null;
        private string telephone = null;
        private string mobile = null;
        private string fax = null;
        private string email = null;
        private string homepage = null;
        /// <summary>
        /// Created empty by the constructor. Only the Notes setter can replace it, and that setter
        /// also accepts null.
        /// </summary>
        private List<NoteStructure> notes = null;
        private string type = null;
        /// <summary>
        /// Backs both DateStringStart and DateStart. Null means no start date is set.
        /// </summary>
        private DateValue datestart = null;
        private DateValue dateend = null;
        private String duration = null;
        
		#endregion
		
		#region constructors and destructors

		/// <summary>
		/// XRef goes to Record unchanged. The notes list starts empty so callers can add to Notes
		/// without a null check.
		/// </summary>
		public ContactRecord(string XRef) : base(XRef)
		{
			this.notes = new List<NoteStructure>();
		}

		#endregion
		
        #region public properties

		[Tag("PLAC", typeof(PlaceGenoPro))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public PlaceGenoPro Place
		{
			get
			{
				return place;
			}
			set
			{
				place = value;
			}
		}
		
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Tag("SOURCE", typeof(String))]
		public string Source
		{
			get
			{
				return source;
			}
			set
			{
				source = value;
			}
		}
		
		[Tag("TELEPHONE", typeof(String))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Telephone
		{
			get
			{
				return telephone;
			}
			set
			{
				telephone = value;
			}
		}

		[Tag("MOBILE", typeof(String))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Mobile
		{
			get
			{
				return mobile;
			}
			set
			{
				mobile = value;
			}
		}
		
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Tag("FAX", typeof(String))]
		public string Fax
		{
			get
			{
				return fax;
			}
			set
			{
				fax = value;
			}
		}
		
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Tag("EMAIL", typeof(String))]
		public string Email
		{
			get
			{
				return email;
			}
			set
			{
				email = value;
			}
		}
		
		[Tag("HOMEPAGE", typeof(String))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Homepage
		{
			get
			{
				return homepage;
			}
			set
			{
				homepage = value;
			}
		}

		[Tag("TYPE", typeof(String))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		
		/// <summary>
		/// The string itself is not stored: the setter parses it into a DateValue, and the getter
		/// returns that value's DateString, or null when no start date is set. Writing here
		/// replaces whatever DateStart held.
		/// </summary>
		[Tag("DATESTART")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string DateStringStart
		{
			get
			{
				if (this.datestart == null)
				{
					return(null);
				}
				return(this.datestart.DateString);
			}
			set
			{
				this.datestart = DateValue.CreateDateValue(value);
			}
		}

		public DateValue DateStart
		{
			get
			{
				return(this.datestart);
			}
			set
			{
				this.datestart = value;
			}
		}
		
		/// <summary>
		/// Same pattern as DateStringStart, applied to the end date field shared with DateEnd.
		/// </summary>
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Tag("DATEEND")]
		public string DateStringEnd
		{
			get
			{
				if (this.dateend == null)
				{
					return(null);
				}
				return(this.dateend.DateString);
			}
			set
			{
				this.dateend = DateValue.CreateDateValue(value);
			}
		}

		public DateValue DateEnd
		{
			get
			{
				return(this.dateend);
			}
			set
			{
				this.dateend = value;
			}
		}

		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Tag("DURATION", typeof(String))]
		public string Duration
		{
			get
			{
				return this.duration;
			}
			set
			{
				this.duration = value;
			}
		}

        /// <summary>
        /// Unbounded, unlike the other tags, so any number of NOTE entries collect in this one
        /// list.
        /// </summary>
        [Tag("NOTE", typeof(NoteStructure))]
        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        public List<NoteStructure> Notes
        {
            get
            {
                return notes;
            }
            set
            {
                notes = value;
            }
        }
                
		#endregion

		#region public methods
		
		/// <summary>
		/// A null argument throws NullReferenceException instead of returning false. An object that
		/// is not a ContactRecord, or that fails the base comparison, returns false.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				throw new System.NullReferenceException();
			}
			ContactRecord contact = obj as ContactRecord;
			if (contact == null || !base.Equals(obj))
			{
				return(false);
			}
			// Dates are compared as DateValue objects, not as their string forms. The && chain
			// stops at the first pair that differs.
			return(CompareObjects(Place, contact.Place) && CompareObjects(Source, contact.Source) && CompareObjects(Telephone, contact.Telephone)
				&& CompareObjects(Mobile, contact.Mobile) && CompareObjects(Fax, contact.Fax) && CompareObjects(Email, contact.Email)
				&& CompareObjects(Homepage, contact.Homepage) && CompareObjects(Type, contact.Type) && CompareObjects(DateStart, contact.DateStart)
				&& CompareObjects(DateEnd, contact.DateEnd) && CompareObjects(Duration, contact.Duration) && CompareObjects(Notes, contact.Notes));
		}
   
        #endregion
	}
}
