using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	/// <summary>
	/// Text that goes on in CONT (new line) and CONC (same line) sub-lines.
	/// </summary>
	public class ContinueableText : GedcomLine
	{
		private string text = "";

		public ContinueableText() { }

		public ContinueableText(string Text)
		{
			text = Text;
		}

		[Tag("")]
		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		/// <summary>
		/// Cuts the text into pieces of at most Length characters; an empty text gives one empty
		/// piece.
		/// </summary>
		public static string[] MakeParts(string Text, int Length)
		{
			List<string> parts = new List<string>();
			for (int i = 0; i < Text.Length; i += Length)
				parts.Add(Text.Substring(i, Math.Min(Length, Text.Length - i)));
			if (parts.Count == 0) parts.Add("");
			return parts.ToArray();
		}

		public override bool Equals(object obj)
		{
			if (obj == null) throw new ArgumentNullException();
			ContinueableText obj2 = obj as ContinueableText;
			return obj2 != null && CompareObjects(Text, obj2.Text);
		}

		public override int GetHashCode() { return text == null ? 0 : text.GetHashCode(); }
	}

	/// <summary>
	/// A note written in place, or a pointer (@N1@) to a note record.
	/// </summary>
	public class NoteStructure : ContinueableText
	{
		public NoteStructure() { Tag = "NOTE"; }
	}

	/// <summary>
	/// A place name as written under PLAC.
	/// </summary>
	public class PlaceGenoPro : ContinueableText
	{
		public PlaceGenoPro() { Tag = "PLAC"; }
	}

	/// <summary>
	/// A pointer (@O1@) to a multimedia record.
	/// </summary>
	public class MultimediaLink : ContinueableText
	{
		public MultimediaLink() { Tag = "OBJE"; }
	}

	/// <summary>
	/// The adoption of a pedigree link.
	/// </summary>
	public class Adoption : ContinueableText
	{
		public Adoption() { Tag = "ADOPTION"; }
	}

	/// <summary>
	/// The divorce of a marriage, with its date.
	/// </summary>
	public class DivorceGenoPro : ContinueableText
	{
		private string date;

		public DivorceGenoPro() { Tag = "DIVORCE"; }

		[Tag("DATE")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string DateString
		{
			get { return date; }
			set { date = value; }
		}
	}

	/// <summary>
	/// When a record was last changed.
	/// </summary>
	public class ChangeDate : GedcomLine
	{
		private string date;

		public ChangeDate() { Tag = "CHAN"; }

		[Tag("DATE")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
		public string DateString
		{
			get { return date; }
			set { date = value; }
		}
	}

	/// <summary>
	/// The role of the cited person in an event.
	/// </summary>
	public class RoleInEvent : ContinueableText
	{
		public RoleInEvent() { Tag = "ROLE"; }
	}

	/// <summary>
	/// Type, date, place and notes of an event or attribute.
	/// </summary>
	public class EventDetail : GedcomLine
	{
		private string type;
		private DateValue date;
		private PlaceGenoPro place;
		private List<NoteStructure> notes = new List<NoteStructure>();

		[Tag("TYPE")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Type
		{
			get { return type; }
			set { type = value; }
		}

		[Tag("DATE")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string DateString
		{
			get { return date == null ? null : date.DateString; }
			set { date = DateValue.CreateDateValue(value); }
		}

		[Tag("PLAC", typeof(PlaceGenoPro))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public PlaceGenoPro Place
		{
			get { return place; }
			set { place = value; }
		}

		[Tag("NOTE", typeof(NoteStructure))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<NoteStructure> Notes
		{
			get { return notes; }
			set { notes = value; }
		}

		public override bool Equals(object obj)
		{
			if (obj == null) throw new ArgumentNullException();
			EventDetail obj2 = obj as EventDetail;
			return obj2 != null && CompareObjects(Type, obj2.Type) && CompareObjects(DateString, obj2.DateString)
				&& CompareObjects(Place, obj2.Place) && CompareObjects(Notes, obj2.Notes);
		}

		public override int GetHashCode() { return base.GetHashCode(); }
	}

	/// <summary>
	/// Date and place of an LDS ordinance.
	/// </summary>
	public class LdsIndividualOrdiance : EventDetail
	{
	}

	public enum LdsBaptismDateStatus
	{
		[EnumTag("CHILD")] CHILD,
		[EnumTag("COMPLETED")] COMPLETED,
		[EnumTag("EXCLUDED")] EXCLUDED,
		[EnumTag("PRE-1970")] PRE_1970,
		[EnumTag("STILLBORN")] STILLBORN,
		[EnumTag("SUBMITTED")] SUBMITTED,
		[EnumTag("UNCLEARED")] UNCLEARED,
		[UnknownEnum] Unknown
	}

	public enum LdsChildSealingDateStatus
	{
		[EnumTag("BIC")] BIC,
		[EnumTag("COMPLETED")] COMPLETED,
		[EnumTag("EXCLUDED")] EXCLUDED,
		[EnumTag("DNS")] DNS,
		[EnumTag("PRE-1970")] PRE_1970,
		[EnumTag("STILLBORN")] STILLBORN,
		[EnumTag("SUBMITTED")] SUBMITTED,
		[EnumTag("UNCLEARED")] UNCLEARED,
		[UnknownEnum] Unknown
	}

	public enum SourceMediaType
	{
		[EnumTag("audio")] audio,
		[EnumTag("book")] book,
		[EnumTag("card")] card,
		[EnumTag("electronic")] electronic,
		[EnumTag("fiche")] fiche,
		[EnumTag("film")] film,
		[EnumTag("magazine")] magazine,
		[EnumTag("manuscript")] manuscript,
		[EnumTag("map")] map,
		[EnumTag("newspaper")] newspaper,
		[EnumTag("photo")] photo,
		[EnumTag("tombstone")] tombstone,
		[EnumTag("video")] video,
		[UnknownEnum] Unknown
	}
}
