using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	/// <summary>
	/// HEAD: the file's header; CHAR names the encoding of the file.
	/// </summary>
	public class Header : GedcomLine
	{
		private string characterSet;

		public Header() { Tag = "HEAD"; }

		[Tag("CHAR")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string CharacterSet
		{
			get { return characterSet; }
			set { characterSet = value; }
		}
	}

	/// <summary>
	/// TRLR: the end of the file.
	/// </summary>
	public class Trailer : GedcomLine
	{
		public Trailer() { Tag = "TRLR"; }
	}

	public class SubmissionRecord : Record
	{
		public SubmissionRecord(string XRef) : base(XRef) { Tag = "SUBN"; }
	}

	public class SubmitterRecord : Record
	{
		public SubmitterRecord(string XRef) : base(XRef) { Tag = "SUBM"; }
	}

	public class MultimediaRecord : Record
	{
		public MultimediaRecord(string XRef) : base(XRef) { Tag = "OBJE"; }
	}

	public class NoteRecord : Record
	{
		public NoteRecord(string XRef) : base(XRef) { Tag = "NOTE"; }
	}

	public class RepositoryRecord : Record
	{
		public RepositoryRecord(string XRef) : base(XRef) { Tag = "REPO"; }
	}

	public class PictureRecord : Record
	{
		public PictureRecord(string XRef) : base(XRef) { Tag = "Picture"; }
	}

	public class OccupationRecord : Record
	{
		public OccupationRecord(string XRef) : base(XRef) { Tag = "Occupation"; }
	}

	/// <summary>
	/// FAM: a couple and their children.
	/// </summary>
	public class FamilyRecord : Record
	{
		public FamilyRecord(string XRef) : base(XRef) { Tag = "FAM"; }
	}

	/// <summary>
	/// INDI: one person.
	/// </summary>
	public class IndividualRecord : Record
	{
		public IndividualRecord(string XRef) : base(XRef) { Tag = "INDI"; }
	}
}
