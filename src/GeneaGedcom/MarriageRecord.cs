/*
 * Marriage record keyed by a cross-reference, holding type, date, place, officiator, witnesses,
 * source, annulment flag, divorce and notes, each mapped to a tag through attributes. The date has
 * two views that share one field: DateString reads and writes text parsed by
 * DateValue.CreateDateValue, while Date exposes the parsed object itself. Equality throws on null
 * and rejects other types or unequal base records. It then requires every field to match through
 * CompareObjects.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class MarriageRecord : Record
    {
        #region Fields
        string type;
        DateValue date;
        PlaceGenoPro place;
        string officiator;
        string svedci;
        string source;
        string isannulled;
        DivorceGenoPro divorce;
        List<NoteStructure> notes;
        #endregion

        #region Constructors
        public MarriageRecord(string XRef)
            : base(XRef)
        {
            // Notes start as an empty list, so callers can add to it without a null check, though
            // the setter can still replace it with any list or null.
            notes = new List<NoteStructure>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each Tag attribute pairs the property with its tag and value type, and OneOptional
        /// allows at most one occurrence.
        /// </summary>
        [Tag("TYPE", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        [Tag("DATE")]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string DateString
        {
            get
            {
                // With no date set, the text view is null rather than an empty string.
                if (date == null)
                {
                    return null;
                }
                return date.DateString;
            }
            set
            {
                // Each assignment replaces the stored DateValue with a newly parsed one, so
                // DateString and Date read the same object afterwards.
                date = DateValue.CreateDateValue(value);
            }
        }

        /// <summary>
        /// Carries no Tag attribute; DATE is declared only on DateString, which shares this field.
        /// </summary>
        public DateValue Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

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

        [Tag("OFFICIATOR", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Officiator
        {
            get
            {
                return officiator;
            }
            set
            {
                officiator = value;
            }
        }

        [Tag("WITNESSES", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Svedci
        {
            get
            {
                return svedci;
            }
            set
            {
                svedci = value;
            }
        }

        [Tag("SOURCE", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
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

        [Tag("ISANNULLED", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Isannulled
        {
            get
            {
                return isannulled;
            }
            set
            {
                isannulled = value;
            }
        }

        [Tag("DIVORCE", typeof(DivorceGenoPro))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public DivorceGenoPro Divorce
        {
            get
            {
                return divorce;
            }
            set
            {
                divorce = value;
            }
        }

        /// <summary>
        /// An Unbounded quantity lets any number of NOTE entries collect into this list.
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

        #region Methods
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                // A null argument throws NullReferenceException here, whereas the other Equals
                // overrides throw ArgumentNullException.
                throw new NullReferenceException();
            }

            MarriageRecord marriage = obj as MarriageRecord;
            // Short-circuiting means the base comparison runs only for MarriageRecord arguments,
            // so the cast result is non-null before any field is read.
            if (marriage == null || !base.Equals(obj))
            {
                return false;
            }

            // Date is compared as the parsed DateValue object, not its text, and Notes is passed
            // as the whole list.
            return CompareObjects(Type, marriage.Type) && CompareObjects(Date, marriage.Date) && CompareObjects(Place, marriage.Place)
                && CompareObjects(Officiator, marriage.Officiator) && CompareObjects(Svedci, marriage.Svedci) && CompareObjects(Source, marriage.Source)
                && CompareObjects(Isannulled, marriage.Isannulled) && CompareObjects(Divorce, marriage.Divorce) && CompareObjects(Notes, marriage.Notes);
        }
        #endregion
    }
}
