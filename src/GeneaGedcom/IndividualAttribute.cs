/*
 * Extends EventDetail with one text value and widens Equals, so two attributes match only when
 * both the EventDetail part and the text match.
 */
using System;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class IndividualAttribute : EventDetail
    {

        private string text;

        public IndividualAttribute() { }

        [Length(0, 1)]
        [Tag("")]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        #region Overriding

        /// <summary>
        /// A null argument throws NullReferenceException instead of returning false. Another type
        /// gives false before base.Equals runs, and the texts are compared through CompareObjects
        /// last.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) throw new NullReferenceException();

            IndividualAttribute another = obj as IndividualAttribute;
            if (another == null) return false;

            if (!base.Equals(obj)) return false;

            if (!CompareObjects(this.Text, another.Text)) return false;

            return true;
        }

        #endregion
    }
}
