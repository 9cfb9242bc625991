/*
 * Holds one education entry as a record identified by an XRef. Each tagged property carries Tag
 * and Quantity attributes that name its tag and say whether it may appear once or without bound.
 * The start and end dates are each kept in a single DateValue field, which is reachable both as a
 * parsed object and, under its tag, as text. Equals compares the base record first and then every
 * property in turn.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	public class EducationRecord : Record
	{
		private string program;
		private string institution;
		private PlaceGenoPro place;
		private string source;
		private string level;
		private string achievement;
		private string termination;
		private DateValue datestart;
		private DateValue dateend;
		private string duration;
		private string studytype;
		private List<NoteStructure> notes;

		/// <summary>
		/// Notes starts as an empty list so entries can be added directly, while the other fields
		/// stay null until set.
		/// </summary>
		public EducationRecord (string XRef) : base (XRef)
		{
			notes = new List<NoteStructure>();
		}

		[Tag("PROGRAM", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Program
		{
			get{return program;}
			set{program = value;}
		}

		[Tag("INSTITUTION", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Institution
		{
			get{return institution;}
			set{institution = value;}
		}

		[Tag("PLAC", typeof (PlaceGenoPro))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public PlaceGenoPro Place
		{
			get{return place;}
			set{place = value;}
		}

		[Tag("SOURCE", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Source
		{
			get{return source;}
			set{source = value;}
		}

		[Tag("LEVEL", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Level
		{
			get{return level;}
			set{level = value;}
		}

		[Tag("ACHIEVEMENT", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Achievement
		{
			get{return achievement;}
			set{achievement = value;}
		}

		[Tag("TERMINATION", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Termination
		{
			get{return termination;}
			set{termination = value;}
		}

		[Tag("DATESTART")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string DateStringStart
		{
			get
			{
				// A missing start date reads as a null string instead of failing on the DateValue.
				if(datestart == null)
					return null;
				else
					return datestart.DateString;
			}
			set
			{
				// The text goes through CreateDateValue into the same field that DateStart uses,
				// so whichever of the two is set last wins.
				datestart = DateValue.CreateDateValue(value);
			}
		}
		public DateValue DateStart
		{
			get
			{
				return datestart;
			}
			set
			{
				datestart = value;
			}
		}

		[Tag("DATEEND")]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string DateStringEnd
		{
			get
			{
				if(dateend == null)
					return null;
				else
					return dateend.DateString;
			}
			set
			{
				// As with the start date, the string is converted and stored in dateend, which
				// DateEnd shares.
				dateend =  DateValue.CreateDateValue(value);
			}
		}

		public DateValue DateEnd
		{
			get
			{
				return dateend;
			}
			set
			{
				dateend = value;
			}
		}

		[Tag("DURATION", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string Duration
		{
			get{return duration;}
			set{duration = value;}
		}

		[Tag("STUDYTYPE", typeof (string))]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string StudyType
		{
			get{return studytype;}
			set{studytype = value;}
		}

		[Tag("NOTE", typeof (NoteStructure))]
		[Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
		public List<NoteStructure> Notes
		{
			get{return notes;}
			// The setter replaces the whole list, so a list obtained earlier is no longer the
			// record's notes.
			set{notes = value;}
		}

		public override bool Equals (Object obj)
		{
			if (obj == null)
				throw new NullReferenceException();
			EducationRecord education = obj as EducationRecord;
			// Any object that is not an EducationRecord, or one whose base fields differ, is
			// unequal before the education fields are checked.
			if (education == null || !base.Equals(obj))
				return false;
			// Each property is compared through CompareObjects, and the && chain stops at the
			// first mismatch. Dates are compared as DateValue objects, not as their strings.
			return CompareObjects(Program, education.Program) && CompareObjects(Institution, education.Institution) && CompareObjects(Place, education.Place)
				&& CompareObjects(Source, education.Source) && CompareObjects(Level, education.Level) && CompareObjects(Achievement, education.Achievement)
				&& CompareObjects(Termination, education.Termination) && CompareObjects(DateStart, education.DateStart) && CompareObjects(DateEnd, education.DateEnd)
				&& CompareObjects(Duration, education.Duration) && CompareObjects(StudyType, education.StudyType) && CompareObjects(Notes, education.Notes);
		}
	}
}
