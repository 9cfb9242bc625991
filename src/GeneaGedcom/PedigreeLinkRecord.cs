/*
 * Holds a Record identified by the XRef passed to its constructor, with three optional strings, an
 * optional Adoption and a list of NoteStructure entries, each property marked with Tag and
 * Quantity attributes. Equals treats two links as equal only when the Record part and every one of
 * these five properties match.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class PedigreeLinkRecord : Record
    {
        private string family;
        private string pedigreelink;
        private string individual;
        private List<NoteStructure> notes;
        private Adoption adoption;

        public PedigreeLinkRecord(string XRef)
            : base(XRef)
        {
            // Notes starts as an empty list rather than null, but its setter still accepts any
            // list, including null.
            this.notes = new List<NoteStructure>();
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("FAMILY", typeof(string))]
        public string Family
        {
            get { return family; }
            set { family = value; }
        }

        [Tag("PEDIGREELINK", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Pedigreelink {
            get { return pedigreelink; }
            set { pedigreelink = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("INDIVIDUAL", typeof(string))]
        public string Individual
        {
            get { return individual; }
            set { individual = value; }
        }

        [Tag("NOTE", typeof(NoteStructure))]
        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        public List<NoteStructure> Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [Tag("ADOPTION", typeof(Adoption))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public Adoption Adoption
        {
            get { return adoption; }
            set { adoption = value; }
        }

        #region Overriding

        /// <summary>
        /// A null argument throws NullReferenceException. Another type or a differing Record part
        /// gives false, and the &amp;&amp; chain stops at the first property that differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) throw new NullReferenceException();
            PedigreeLinkRecord link = obj as PedigreeLinkRecord;
            if (link == null || !base.Equals(obj)) return false;
            return CompareObjects(Family, link.Family) && CompareObjects(Pedigreelink, link.Pedigreelink) && CompareObjects(Individual, link.Individual)
                && CompareObjects(Notes, link.Notes) && CompareObjects(Adoption, link.Adoption);
        }

        #endregion

    }

}
