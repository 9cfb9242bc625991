/*
 * Models a GEDCOM repository citation line, tagged REPO, whose value is the repository
 * cross-reference and which may carry any number of NOTE and CALN children. Each call number is
 * its own nested line holding the number text, limited to 1 to 120 characters, and an optional
 * MEDI media type. The attributes on each property declare the tag, the allowed count and the
 * child type for that property. The Equals methods compare the whole tree field by field after the
 * base line comparison.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class SourceRepositoryCitation : GedcomLine
    {
        private string repositoryXRef;
        private List<NoteStructure> notes;
        private List<SourceCallNumber_> sourceCallNumber;

        public SourceRepositoryCitation()
        {
            // Both lists start empty rather than null, so children can be added straight away and
            // Equals compares real lists.
            notes = new List<NoteStructure>();
            sourceCallNumber = new List<SourceCallNumber_>();
            // The tag is fixed at construction, so every instance serializes as a REPO line
            // without the caller setting it.
            Tag = "REPO";
        }

        [Tag]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        public string RepositoryXRef
        {
            get { return repositoryXRef; }
            set { repositoryXRef = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        [Tag("NOTE", typeof(NoteStructure))]
        public List<NoteStructure> Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        [Tag("CALN", typeof(SourceCallNumber_))]
        public List<SourceCallNumber_> SourceCallNumber
        {
            get { return sourceCallNumber; }
            set { sourceCallNumber = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) throw new ArgumentNullException();

            SourceRepositoryCitation obj2 = obj as SourceRepositoryCitation;
            if (obj2 == null) return false;

            // The inherited line comparison runs first. The cross-reference and both child lists
            // are then compared through CompareObjects, and the first mismatch returns false.
            if (!base.Equals(obj)) return false;
            if (!CompareObjects(RepositoryXRef, obj2.RepositoryXRef)) return false;
            if (!CompareObjects(Notes, obj2.Notes)) return false;
            if (!CompareObjects(SourceCallNumber, obj2.SourceCallNumber)) return false;
            return true;
        }

        public class SourceCallNumber_ : GedcomLine
        {
            private string sourceCallNumber;
            /// <summary>
            /// Starts as Unknown, the same value given to the MEDI Tag attribute below.
            /// </summary>
            private SourceMediaType mediaSourceType = SourceMediaType.Unknown;

            public SourceCallNumber_()
            {
                // Fixed in the same way as REPO on the outer class.
                Tag = "CALN";
            }

            /// <summary>
            /// The call number text must be between 1 and 120 characters long.
            /// </summary>
            [Length(1, 120)]
            [Tag]
            [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
            public string SourceCallNumber
            {
                get { return sourceCallNumber; }
                set { sourceCallNumber = value; }
            }

            [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
            [Tag("MEDI", SourceMediaType.Unknown)]
            public SourceMediaType MediaSourceType
            {
                get { return mediaSourceType; }
                set { mediaSourceType = value; }
            }

            public override bool Equals(object obj)
            {
                if (obj == null) throw new ArgumentNullException();

                SourceCallNumber_ obj2 = obj as SourceCallNumber_;
                if (obj2 == null) return false;

                if (!base.Equals(obj)) return false;
                if (!CompareObjects(SourceCallNumber, obj2.SourceCallNumber)) return false;
                // The media type is compared with its own Equals rather than with CompareObjects.
                if (!MediaSourceType.Equals(obj2.MediaSourceType)) return false;
                return true;
            }
        }
    }
}
