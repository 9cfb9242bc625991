/*
 * Declares the classes the reader fills from a GEDCOM tree: GedcomReader.Fill matches each
 * sub-line's tag to a property's Tag attribute, creates the attribute's type (or the property's
 * own), and Assign either sets the property or appends to its list. Each constructor presets Tag,
 * and Fill only sets Tag while it is still null, so these names are kept whatever the line's own
 * tag is. Record subclasses take the cross-reference in their constructor because Create passes
 * line.XRef to Activator for any Record type. Assign overwrites a non-list property, so a second
 * HUSB or BIRT line replaces the first.
 */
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

		/// <summary>
		/// The CHAR value is kept only as text; DetectEncoding finds the same line with a regular
		/// expression over the raw bytes, so changing this property does not change how a file is
		/// decoded.
		/// </summary>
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

	/// <summary>
	/// These records declare no Tag properties, so Fill warns about each of their sub-lines as an
	/// unknown tag and keeps only XRef and Tag.
	/// </summary>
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
		/// <summary>
		/// Because Fill fills only a null Tag, this record keeps "Picture" as its tag even when it
		/// is built from a line with another tag.
		/// </summary>
		public PictureRecord(string XRef) : base(XRef) { Tag = "Picture"; }
	}

	public class OccupationRecord : Record
	{
		public OccupationRecord(string XRef) : base(XRef) { Tag = "Occupation"; }
	}

	/// <summary>
	/// FAM: a couple and their children, with the marriage and the divorce.
	/// </summary>
	public class FamilyRecord : Record
	{
		private string husband, wife;
		/// <summary>
		/// The lists start empty rather than null, so Assign appends to them directly; if a caller
		/// sets one to null, Assign creates a new list of the property type.
		/// </summary>
		private List<string> children = new List<string>();
		private EventDetail marriage, divorce;
		private List<NoteStructure> notes = new List<NoteStructure>();

		public FamilyRecord(string XRef) : base(XRef) { Tag = "FAM"; }

		[Tag("HUSB")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string HusbandXRef
		{
			get { return husband; }
			set { husband = value; }
		}

		[Tag("WIFE")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string WifeXRef
		{
			get { return wife; }
			set { wife = value; }
		}

		/// <summary>
		/// typeof(string) names the same type Fill would take from List&lt;string&gt;'s generic
		/// argument; each CHIL line appends its value in file order.
		/// </summary>
		[Tag("CHIL", typeof(string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<string> ChildXRefs
		{
			get { return children; }
			set { children = value; }
		}

		/// <summary>
		/// EventDetail sets no Tag itself, so Fill stamps it with the sub-line's tag: MARR here and
		/// DIV below.
		/// </summary>
		[Tag("MARR", typeof(EventDetail))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public EventDetail Marriage
		{
			get { return marriage; }
			set { marriage = value; }
		}

		[Tag("DIV", typeof(EventDetail))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public EventDetail Divorce
		{
			get { return divorce; }
			set { divorce = value; }
		}

		[Tag("NOTE", typeof(NoteStructure))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<NoteStructure> Notes
		{
			get { return notes; }
			set { notes = value; }
		}
	}

	/// <summary>
	/// NAME of a person: "Jan /Novák/" with its parts.
	/// </summary>
	public class PersonalName : GedcomLine
	{
		private string name, prefix, given, surname;

		public PersonalName() { Tag = "NAME"; }

		/// <summary>
		/// The empty tag takes the NAME line's own value; the class has no CONT or CONC property,
		/// so Fill passes the value with its continuations joined.
		/// </summary>
		[Tag("")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[Tag("NPFX")]
		public string Prefix
		{
			get { return prefix; }
			set { prefix = value; }
		}

		[Tag("GIVN")]
		public string GivenName
		{
			// An explicit GIVN wins; otherwise the text before the first slash is used, so "Jan
			// /Novák/" gives "Jan" and "/Novák/" gives "" rather than null.
			get { return given ?? (name == null ? null : name.Split('/')[0].Trim()); }
			set { given = value; }
		}

		[Tag("SURN")]
		public string Surname
		{
			// "Jan /Novák/" splits into "Jan ", "Novák" and "", giving "Novák"; a name with no
			// slash, such as "Jan", gives null.
			get { return surname ?? (name != null && name.Split('/').Length > 1 ? name.Split('/')[1].Trim() : null); }
			set { surname = value; }
		}
	}

	/// <summary>
	/// INDI: one person with the facts the import reads.
	/// </summary>
	public class IndividualRecord : Record
	{
		/// <summary>
		/// Each NAME line becomes a PersonalName appended here, so the first name in the file is at
		/// index 0.
		/// </summary>
		private List<PersonalName> names = new List<PersonalName>();
		private string sex;
		private EventDetail birth, death;
		private List<IndividualAttribute> occupations = new List<IndividualAttribute>();
		private List<IndividualAttribute> educations = new List<IndividualAttribute>();
		private List<NoteStructure> notes = new List<NoteStructure>();
		private ContinueableText address;
		private List<string> phones = new List<string>();
		private List<string> emails = new List<string>();

		public IndividualRecord(string XRef) : base(XRef) { Tag = "INDI"; }

		[Tag("NAME", typeof(PersonalName))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<PersonalName> Names
		{
			get { return names; }
			set { names = value; }
		}

		/// <summary>
		/// M, F or U.
		/// </summary>
		[Tag("SEX")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Sex
		{
			get { return sex; }
			set { sex = value; }
		}

		[Tag("BIRT", typeof(EventDetail))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public EventDetail Birth
		{
			get { return birth; }
			set { birth = value; }
		}

		[Tag("DEAT", typeof(EventDetail))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public EventDetail Death
		{
			get { return death; }
			set { death = value; }
		}

		[Tag("OCCU", typeof(IndividualAttribute))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<IndividualAttribute> Occupations
		{
			get { return occupations; }
			set { occupations = value; }
		}

		[Tag("EDUC", typeof(IndividualAttribute))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<IndividualAttribute> Educations
		{
			get { return educations; }
			set { educations = value; }
		}

		[Tag("NOTE", typeof(NoteStructure))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<NoteStructure> Notes
		{
			get { return notes; }
			set { notes = value; }
		}

		/// <summary>
		/// ContinueableText declares no CONT or CONC property, so Text receives the address with
		/// CONT lines joined by "\n": ADDR "line one" followed by CONT "line two" gives "line
		/// one\nline two".
		/// </summary>
		[Tag("ADDR", typeof(ContinueableText))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public ContinueableText Address
		{
			get { return address; }
			set { address = value; }
		}

		/// <summary>
		/// Each PHON or EMAIL line adds its full value as one string, in file order.
		/// </summary>
		[Tag("PHON", typeof(string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<string> Phones
		{
			get { return phones; }
			set { phones = value; }
		}

		[Tag("EMAIL", typeof(string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<string> Emails
		{
			get { return emails; }
			set { emails = value; }
		}
	}
}
