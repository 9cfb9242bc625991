/*
 * Child-to-parent sealing ordinance that tags itself SLGC and carries an optional STAT status and
 * a required FAMC family cross-reference, both mapped through Tag and Quantity attributes.
 * Equality throws on a null argument and returns false for other types. It then requires the
 * inherited ordinance fields to match before comparing the status and the family reference with
 * GedcomLine.CompareObjects.
 */
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    /// <summary>
    /// Describes some dates specific to child to parent sealings
    /// </summary>
    public class LdsIndividualOrdianceChildSealing : LdsIndividualOrdiance
    {
        #region Fields
        LdsChildSealingDateStatus ldsChildSealingDateStatus;
        string familyXRef;
        #endregion

        #region Constructors
        public LdsIndividualOrdianceChildSealing()
        {
            Tag = "SLGC";
            // Status starts as Unknown, the same value passed as the second argument of the STAT
            // tag attribute.
            ldsChildSealingDateStatus = LdsChildSealingDateStatus.Unknown;
        }
        #endregion

        #region Properties
        [Tag("STAT", LdsChildSealingDateStatus.Unknown)]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public LdsChildSealingDateStatus LdsChildSealingDateStatus
        {
            get
            {
                return ldsChildSealingDateStatus;
            }
            set
            {
                ldsChildSealingDateStatus = value;
            }
        }

        /// <summary>
        /// Required xref of a Family record for the parents to be sealed
        /// </summary>
        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        [Tag("FAMC")]
        public string FamilyXRef
        {
            get
            {
                return familyXRef;
            }
            set
            {
                familyXRef = value;
            }
        }
        #endregion

        #region Methods
        public override bool Equals(object obj)
        {
            if (obj == null)
                throw new System.ArgumentNullException();
            LdsIndividualOrdianceChildSealing tagToComp = obj as LdsIndividualOrdianceChildSealing;
            if (tagToComp == null)
                return false;

            if (!base.Equals(obj))
                return false;
            // Status is read through the property and the family reference through the field, but
            // both reach the same stored values on this instance.
            if (!GedcomLine.CompareObjects(LdsChildSealingDateStatus, tagToComp.LdsChildSealingDateStatus))
                return false;
            if (!GedcomLine.CompareObjects(familyXRef, tagToComp.FamilyXRef))
                return false;

            return true;
        }
        #endregion
    }
}
