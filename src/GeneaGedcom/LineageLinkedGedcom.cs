/*
 * Root object of a lineage-linked GEDCOM document: a required HEAD header, an optional SUBN
 * submission record, one or more records and a required TRLR trailer, each tied to its tag by Meta
 * attributes. A single Records list holds every record kind, and the Tag attributes on that
 * property pair each tag with the Record subclass it stands for. Equals compares the base fields
 * and then the four parts in document order.
 */
using System;
using GeneaGedcom.Meta;
using System.Collections.Generic;

namespace GeneaGedcom
{
	public class LineageLinkedGedcom : GedcomLine
	{
        Header header;
		SubmissionRecord submissionRecord;
		List<Record> records;
        Trailer trailer;

		public LineageLinkedGedcom()
		{
			// Only the record list is created here; Header, SubmissionRecord and Trailer stay null
			// until set, including the two marked OneRequired.
			records = new List<Record>();
		}

        [Meta.Tag("HEAD")]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneRequired)]
        public Header Header
        {
            get { return header; }
            set { header = value; }
        }

        [Meta.Tag("SUBN")]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
        public SubmissionRecord SubmissionRecord
        {
            get { return submissionRecord; }
            set { submissionRecord = value; }
        }

        /// <summary>
        /// Each Tag attribute ties one tag to one Record subclass, so entries of a single list can
        /// each be matched to their own tag. The tags are written exactly as shown, so Contact,
        /// Picture, Marriage, Education and Occupation are mixed case while the others are upper
        /// case.
        /// </summary>
        [Meta.Tag("OBJE", typeof(MultimediaRecord))]
        [Meta.Tag("Contact", typeof(ContactRecord))]
        [Meta.Tag("FAM", typeof(FamilyRecord))]
        [Meta.Tag("INDI", typeof(IndividualRecord))]
        [Meta.Tag("NOTE", typeof(NoteRecord))]
        [Meta.Tag("REPO", typeof(RepositoryRecord))]
        [Meta.Tag("SOUR", typeof(SourceRecord))]
        [Meta.Tag("SUBM", typeof(SubmitterRecord))]
        [Meta.Tag("Picture", typeof(PictureRecord))]
        [Meta.Tag("PEDIGREELINK", typeof(PedigreeLinkRecord))]
        [Meta.Tag("PLAC", typeof(PlaceGenoProRecord))]
        [Meta.Tag("EMOTIONALRELATIONSHIP", typeof(EmotionalRecord))]
        [Meta.Tag("Marriage", typeof(MarriageRecord))]
        [Meta.Tag("Education", typeof(EducationRecord))]
        [Meta.Tag("Occupation", typeof(OccupationRecord))]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneUnbounded)]
        public List<Record> Records
        {
            get { return records; }
            // The setter replaces the whole list, so the list created in the constructor is
            // dropped and the new one is used from then on.
            set { records = value; }
        }

        [Meta.Tag("TRLR")]
        [Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneRequired)]
        public Trailer Trailer
        {
            get { return trailer; }
            set { trailer = value; }
        }

		public override bool Equals(object obj)
		{
			// A null argument throws ArgumentNullException rather than returning false.
			if (obj == null) throw new ArgumentNullException();
			LineageLinkedGedcom obj2 = obj as LineageLinkedGedcom;
			if (obj2 == null) return false;
			// The base fields must match before any part of the document is compared.
			if (!base.Equals(obj)) return false;
			if (!GedcomLine.CompareObjects(this.Header, obj2.Header)) return false;
			if (!GedcomLine.CompareObjects(this.SubmissionRecord, obj2.SubmissionRecord)) return false;
			// Records are compared one by one, in file order.
			if (!GedcomLine.CompareObjects(this.Records, obj2.Records)) return false;
			if (!GedcomLine.CompareObjects(this.Trailer, obj2.Trailer)) return false;
            return true;
		}
	}
}
