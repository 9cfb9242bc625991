using System;
using System.Collections.Generic;
using System.Linq;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    /// <summary>
    /// Represents a spouse-to-family link line defined by the standard: 1 FAMS @&lt;XREF:FAM&gt;@
    /// </summary>
    public class SpouseToFamilyLink : GedcomLine
    {
        private string familyXRef;
        /// <summary>
        /// A pointer to a FAM record with which the individual is associated as a spouse.
        /// </summary>
        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        [Tag("")]
        public string FamilyXRef
        {
            get { return familyXRef; }
            set { familyXRef = value; }
        }
        
        private List<NoteStructure> notes;
        /// <summary>
        /// A note attached to a spouse-to-family link for that individual.
        /// </summary>
        [Tag("NOTE", typeof(NoteStructure))]
        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        public List<NoteStructure> Notes
        {
            get { return notes; }
            set { notes = value; }
        }
        
        /// <summary>
        /// Creates a new <see cref="SpouseToFamilyLink"/>.
        /// </summary>
        public SpouseToFamilyLink()
            : base()
        {
            notes = new List<NoteStructure>();
            // Sets the tag this line is written under. FamilyXRef has an empty tag because the
            // pointer is the value of the FAMS line itself.
            Tag = "FAMS";
        }
        
        /// <summary>
        /// Checks if objects are equal.
        /// </summary>
        /// <param name="obj">Other object to compare with.</param>
        /// <returns>True if objects are equal, false otherwise.</returns>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="obj"/> is null.</exception>
        public override bool Equals(object obj)
        {
            // A null argument throws instead of returning false.
            if (obj == null) throw new ArgumentNullException();

            SpouseToFamilyLink spouseToFamilyLink = obj as SpouseToFamilyLink;
            if (spouseToFamilyLink == null) return false;

            // The base comparison runs only after the type check, so it is never given an object
            // of another type.
            if (!base.Equals(obj)) return false;

            if (!CompareObjects(this.FamilyXRef, spouseToFamilyLink.FamilyXRef))
                return false;

            // Notes are compared item by item.
            if (!CompareObjects(this.Notes, spouseToFamilyLink.Notes))
                return false;

            return true;
        }
    }
}
