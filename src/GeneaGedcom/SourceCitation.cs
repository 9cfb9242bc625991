using System;
using System.Collections.Generic;

namespace GeneaGedcom {
	/// <summary>
	/// Citation of a source
	/// </summary>
	public class SourceCitation : GedcomLine {

		/// <summary>
		/// Citation of a source which led to this information being recorded
		/// </summary>
		public class Event_ : GedcomLine {
			Meta.EventAttributeType eventTypeCitedFrom;

			GeneaGedcom.RoleInEvent roleInEvent;

			/// <summary>
			/// Initializes a new instance of the <see cref="Event_"/> class.
			/// </summary>
			public Event_() {
				Tag = "EVEN";
				// Unknown is the default until a value is assigned or parsed.
				eventTypeCitedFrom = Meta.EventAttributeType.Unknown;
			}

			/// <summary>
			/// Event type in the source
			/// </summary>
			[GeneaGedcom.Meta.Tag("")]
			public string LineValue {
				// This getter emits the first tag name mapped to the enum member, so the written
				// tag can differ from the text that was parsed.
				get { return GeneaGedcom.Utilities.EnumTagUtil.GetFirstTagName(EventTypeCitedFrom); }
				set {
					try {
						EventTypeCitedFrom = (GeneaGedcom.Meta.EventAttributeType) GeneaGedcom.Utilities.EnumTagUtil.SelectMember(
							typeof (GeneaGedcom.Meta.EventAttributeType), value, null);
					} catch {
						// Any value that cannot be mapped falls back to EVEN rather than failing.
						EventTypeCitedFrom = GeneaGedcom.Meta.EventAttributeType.EVEN;
					}
				}
			}

			/// <summary>
			/// Event type in the source
			/// </summary>
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
			public GeneaGedcom.Meta.EventAttributeType EventTypeCitedFrom {
				get { return eventTypeCitedFrom; }
				set { eventTypeCitedFrom = value; }
			}

			/// <summary>
			/// The role played in the event by the person being associated
			/// </summary>
			[Meta.Tag("ROLE")]
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
			public RoleInEvent RoleInEvent {
				get { return roleInEvent; }
				set { roleInEvent = value; }
			}

			/// <summary>
			/// Compare for equality
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null)
					throw new ArgumentNullException();

				Event_ e = obj as Event_;

				if (e == null)
					return false;

				if (base.Equals(obj) == false)
					return false;

				if (this.EventTypeCitedFrom.Equals(e.EventTypeCitedFrom) == false)
					return false;
				if (GedcomLine.CompareObjects(RoleInEvent, e.RoleInEvent) == false)
					return false;

				return true;
			}
		}

		/// <summary>
		/// Data derived from a source
		/// </summary>
		public class Data_ 
			:GedcomLine {
			DateValue entryRecordingDate;

			System.Collections.Generic.List<ContinueableText> textFromSource;

			/// <summary>
			/// Initializes a new instance of the <see cref="Data_"/> class.
			/// </summary>
			public Data_() {
				textFromSource = new System.Collections.Generic.List<ContinueableText>();
				Tag = "DATA";
			}

			/// <summary>
			/// Date text from the source is entered
			/// </summary>
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
			[Meta.Tag("DATE")]
			public string EntryRecordingDateString {
				// An unset date reads as an empty string instead of null.
				get { return entryRecordingDate == null ? "" : entryRecordingDate.DateString; }
				set { entryRecordingDate = DateValue.CreateDateValue(value); }
			}

			/// <summary>
			/// Date text from the source is entered
			/// </summary>
			public DateValue EntryRecordingDate {
				get { return entryRecordingDate; }
				set { entryRecordingDate = value; }
			}

			/// <summary>
			/// Text from the source
			/// </summary>
			[Meta.Tag("TEXT", typeof (ContinueableText))]
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
			public System.Collections.Generic.List<ContinueableText> TextFromSource {
				get { return textFromSource; }
				set { textFromSource = value; }
			}

			/// <summary>
			/// Compares this object with another for equality
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null)
					throw new ArgumentNullException();

				Data_ d = obj as Data_;

				if (d == null)
					return false;

				if (base.Equals(obj) == false)
					return false;

				// The TEXT lists are compared item by item.
				if (GedcomLine.CompareObjects(EntryRecordingDate, d.EntryRecordingDate) == false)
					return false;
				if (GedcomLine.CompareObjects(TextFromSource, d.TextFromSource) == false)
					return false;
				
				return true;
			}
		}

		string sourceXRef;

		string page;

		Event_ eventTypeCitedFrom;

		Data_ data;

		int certaintyAssessment;

		System.Collections.Generic.List<MultimediaLink> multimedia;

		System.Collections.Generic.List<NoteStructure> notes;

		string sourceDescription;

		System.Collections.Generic.List<ContinueableText> textFromSource;
		
		/// <summary>
		/// Initializes a new <see cref="SourceCitation" />.
		/// </summary>
		public SourceCitation() {
			multimedia = new System.Collections.Generic.List<MultimediaLink>();
			notes = new System.Collections.Generic.List<NoteStructure>();
			textFromSource = new System.Collections.Generic.List<ContinueableText>();
			Tag = "SOUR";
			// -1 marks an unset assessment; the QUAY tag attribute carries the same -1.
			certaintyAssessment = -1;
		}

		/// <summary>
		/// value of the line this object represents either pointer or source text
		/// </summary>
		[Meta.Tag("")]
		public string LineValue {
			get {
				// When isInline is true, only the first line of the description comes back.
				// Reading SourceDescription also rebuilds AdditionalLines.
				if (isInline)
					return SourceDescription;
				
				return SourceXRef;
			}
			set {
				// A leading "@" marks a pointer to a SourceRecord, and any other text is taken as
				// an inline description. The mode is remembered so the getter returns the matching
				// member.
				if (value.StartsWith("@")) {
					SourceXRef = value;
					isInline = false;
				} else {
					SourceDescription = value;
					isInline = true;
				}
			}
		}

		/// <summary>
		/// pointer to a source record
		/// </summary>
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string SourceXRef {
			get { return sourceXRef; }
			set { sourceXRef = value; }
		}

		/// <summary>
		/// additional text from the source
		/// </summary>
		[Meta.Tag("CONT")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		public string Continue {
			set {
				if (SourceDescription == null)
					SourceDescription = "";

				// Each CONT starts a new line by inserting "\n", which is the separator the
				// SourceDescription getter splits on. Example: "a" followed by CONT "b" gives
				// "a\nb". The whole text is extended, as the getter returns only its first line.
				sourceDescription += "\n" + value;
			}
		}

		System.Collections.Generic.List<AdditionalLine> tmp;

		/// <summary>
		/// additional text from the source
		/// </summary>
		[Meta.Length(1, 60)]
		[Meta.Tag("CONT", typeof (AdditionalLine))]
		[Meta.Tag("CONC", typeof (AdditionalLine))]
		public System.Collections.Generic.List<AdditionalLine> AdditionalLines {
			// This is only filled as a side effect of reading SourceDescription, so it is null
			// until that getter has run at least once.
			get { return tmp; }
		}

		/// <summary>
		/// additional text from the source
		/// </summary>
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		[Meta.Tag("CONC")]
		public string Concatenate {
			set {
				if (SourceDescription == null)
					SourceDescription = "";

				// CONC joins the text directly with no separator, so "ab" followed by CONC "cd"
				// gives "abcd", also on the last CONT line.
				sourceDescription +=  value ;
			}
		}

		/// <summary>
		/// location within a source where relevant information can be found
		/// </summary>
		[Meta.Tag("PAGE")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Meta.Length(1, 248)]
		public string Page {
			get { return page; }
			set { page = value; }
		}

		/// <summary>
		/// Source in which information was derived from
		/// </summary>
		[Meta.Tag("EVEN")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public Event_ Event {
			get { return eventTypeCitedFrom; }
			set { eventTypeCitedFrom = value; }
		}

		/// <summary>
		/// Data derived from a source
		/// </summary>
		[Meta.Tag("DATA")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public Data_ Data {
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Likelihood that source document supports statement
		/// </summary>
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Meta.Tag("QUAY", -1)]
		public int CertaintyAssessment {
			get { return certaintyAssessment; }
			set { certaintyAssessment = value; }
		}

		/// <summary>
		/// Pointer to the location of a multimedia object
		/// </summary>
		[Meta.Tag("OBJE", typeof (MultimediaLink))]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		public System.Collections.Generic.List<MultimediaLink> Multimedia {
			get { return multimedia; }
			set { multimedia = value; }
		}

		/// <summary>
		/// Notes containing additional, pertinent information
		/// </summary>
		[Meta.Tag("NOTE", typeof (NoteStructure))]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		public System.Collections.Generic.List<NoteStructure> Notes {
			get { return notes; }
			set { notes = value; }
		}

		/// <summary>
		/// a source description of the cited SOURCE_RECORD
		/// </summary>
		[Meta.Tag("SOUR")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public string SourceDescription {
			get {
				if (sourceDescription == null) {
					// The list is reset even when there is no description, so AdditionalLines is
					// never left holding stale lines from an earlier value.
					tmp = new List<AdditionalLine>();
					return "";
				}

				// The text before the first "\n" is returned as the line value. Every later line
				// becomes one CONT, split into pieces of up to 240 characters, with each piece
				// after the first emitted as a CONC.
				string[] ss = sourceDescription.Split(new string[1] { "\n" }, StringSplitOptions.None);
				tmp = new List<AdditionalLine>();

				// ss always has at least one element, so a description with no "\n" yields no
				// additional lines.
				for (int i = 0; i < ss.Length - 1; i ++) {
					string[] parts = ContinueableText.MakeParts(ss[i + 1], 240);

					AdditionalLine cn = new AdditionalLine(parts[0]);

					cn.Tag = "CONT";

					tmp.Add(cn);

					for (int j = 1; j < parts.Length; j ++) {
						AdditionalLine cc = new AdditionalLine(parts[j]);

						cc.Tag = "CONC";

						tmp.Add(cc);
					}
				}
				
				return ss[0];
			}
			set {
				sourceDescription = value;
			}
		}
		
		/// <summary>
		/// Text
		/// </summary>
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		[GeneaGedcom.Meta.Tag("TEXT", typeof (ContinueableText))]
		public System.Collections.Generic.List<ContinueableText> TextFromSource {
			get { return textFromSource; }
			set { textFromSource = value; }
		}

		private bool isInline;

		/// <summary>
		/// Compares this object with another for equality
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null)
				throw new ArgumentNullException();

			SourceCitation s = obj as SourceCitation;

			if (s == null)
				return false;

			if (base.Equals(obj) == false)
				return false;

			if (GedcomLine.CompareObjects(SourceXRef, s.SourceXRef) == false)
				return false;
			if (GedcomLine.CompareObjects(Page, s.Page) == false)
				return false;
			if (GedcomLine.CompareObjects(Event, s.Event) == false)
				return false;
			if (GedcomLine.CompareObjects(Data, s.Data) == false)
				return false;
			// The int is boxed for CompareObjects, so two unset assessments (-1 and -1) compare as
			// equal.
			if (GedcomLine.CompareObjects(CertaintyAssessment, s.CertaintyAssessment) == false)
				return false;

			if (GedcomLine.CompareObjects(Multimedia, s.Multimedia) == false)
				return false;

			if (GedcomLine.CompareObjects(Notes, s.Notes) == false)
				return false;
			
			// The whole description is compared, with its CONT lines.
			if (GedcomLine.CompareObjects(sourceDescription, s.sourceDescription) == false)
				return false;
			// CompareObjects compares the lists item by item.
			if (GedcomLine.CompareObjects(TextFromSource, s.TextFromSource) == false)
				return false;
			
			return true;
		}
	}
}
