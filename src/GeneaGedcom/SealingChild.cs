/*
 * Adds the FamilyXRef string, tagged FAMC and marked OneRequired, to an IndividualRecord and
 * includes that reference in Equals.
 */
using System;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class SealingChild : IndividualRecord
    {

        private string familyXRef;

        public SealingChild(string XRef)
            : base(XRef)
        {
        }

        [Tag("FAMC")]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        public string FamilyXRef
        {
            get { return this.familyXRef; }
            set { this.familyXRef = value; }
        }


        /// <summary>
        /// Unlike the other GeneaGedcom Equals methods shown, a null argument here throws
        /// ArgumentNullException. Another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) throw new ArgumentNullException();

            SealingChild another = obj as SealingChild;
            if (another == null) return false;

            if (!base.Equals(obj)) return false;

            if (!CompareObjects(this.FamilyXRef, another.FamilyXRef)) return false;

            return true;
        }

    }
}
