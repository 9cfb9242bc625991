using System;
using System.Collections.Generic;

namespace GeneaGedcom {
	/// <summary>
	/// Record containing sourced information
	/// </summary>
	/// <remarks>
	/// Required when any <see cref="SourceCitation"/> is used.
	/// </remarks>
	public class SourceRecord
		:Record {

		/// <summary>
		/// the data structure for which this form provides a bridge
		/// </summary>
		public class Data_ 
			:GedcomLine {

			public class Event 
				:GedcomLine {
				string unfilteredEventRecorded;

				DateValue date;

				string sourceJurisdictionPlace;

				System.Collections.Generic.List<Meta.EventAttributeType> eventsRecorded;

				/// <summary>
				/// Initializes a new instance of the <see cref="Event"/> class.
				/// </summary>
				public Event() {
					eventsRecorded = new System.Collections.Generic.List<Meta.EventAttributeType>();
					Tag = "EVEN";
				}

				/// <summary>
				/// Event Type recorded
				/// </summary>
				[GeneaGedcom.Meta.Tag("")]
				[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneRequired)]
				public string EventRecordedString {
					// Gives an empty string while no type has been assigned.
					get {
						string[] events = new string[eventsRecorded.Count];
						int i = 0;
						foreach (Meta.EventAttributeType e in eventsRecorded)
							events[i++] = e.ToString();

						return String.Join(", ", events);
					}
					set {
						eventsRecorded = new System.Collections.Generic.List<Meta.EventAttributeType>();

						// Splits on spaces and commas with empty entries dropped, so "BIRT, DEAT"
						// and "BIRT DEAT" both give two items. The list is replaced rather than
						// appended to, which means each assignment starts afresh.
						string[] events = value.Split(new string[3] { " ", ",", ", " }, StringSplitOptions.RemoveEmptyEntries);

						foreach (string e in events) {
							// Enum.Parse is case-sensitive here, so "birt" fails. A token that
							// fails is reported and skipped, and the remaining tokens are still
							// parsed.
							try {
								Meta.EventAttributeType t = (Meta.EventAttributeType) Enum.Parse(typeof (Meta.EventAttributeType), e);

								eventsRecorded.Add(t);
							} catch {
								Utilities.Reporting.Error(String.Format("invalid value for EVENTS_RECORDED: {0}; value omitted", e));
							}
						}

						// The raw text is kept even when some tokens were dropped; Equals compares
						// both the raw text and the parsed list.
						unfilteredEventRecorded = value;
					}
				}

				/// <summary>
				/// Event Type recorded
				/// </summary>
				public System.Collections.Generic.List<Meta.EventAttributeType> EventsRecorded {
					get { return eventsRecorded; }
					set { eventsRecorded = value; }
				}

				public string UnfilteredEventRecordedString {
					get { return unfilteredEventRecorded; }
					set { unfilteredEventRecorded = value; }
				}
				
				/// <summary>
				/// the date the event occurred
				/// </summary>
				[Meta.Tag("DATE")]
				[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
				public string DateString {
					// No date set gives a null string.
					get {
						return date == null ? null : date.DateString;
					}
					set {
						// The value is stored only after the type check, so a value that is not a
						// period leaves the field as it was.
						DateValue period = DateValue.CreateDateValue(value);

						if (period.GetType() != typeof (DatePeriod))
							throw new Exception("must be date period");
						date = period;
					}
				}
				
				/// <summary>
				/// The jurisdiction where this event occurred
				/// </summary>
				[Meta.Tag("PLAC")]
				[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
				public string SourceJurisdiction {
					get { return sourceJurisdictionPlace; }
					set { sourceJurisdictionPlace = value; }
				}

				/// <summary>
				/// Compare two events
				/// </summary>
				public override bool Equals(object obj) {
					// Passing null throws instead of returning false, which departs from the usual
					// Equals contract.
					if (obj == null)
						throw new ArgumentNullException();

					Event e = obj as Event;

					if (e == null)
						return false;

					if (base.Equals(obj) == false)
						return false;

					// CompareObjects takes absent members, and compares the lists item by item.
					if (GedcomLine.CompareObjects(UnfilteredEventRecordedString, e.UnfilteredEventRecordedString) == false)
						return false;
					if (GedcomLine.CompareObjects(DateString, e.DateString) == false)
						return false;
					if (GedcomLine.CompareObjects(SourceJurisdiction, e.SourceJurisdiction) == false)
						return false;
					if (GedcomLine.CompareObjects(EventsRecorded, e.EventsRecorded) == false)
						return false;

					return true;
				}
			}
			
			System.Collections.Generic.List<Event> events;

			string responsibleAgency;

			System.Collections.Generic.List<NoteStructure> notes;

			/// <summary>
			/// Initializes a new instance of the <see cref="Data_"/> class.
			/// </summary>
			public Data_() {
				events = new System.Collections.Generic.List<Event>();
				notes = new System.Collections.Generic.List<NoteStructure>();
				Tag = "DATA";
			}
			
			/// <summary>
			/// List of past events which this source can be derived from
			/// </summary>
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
			[Meta.Tag("EVEN", typeof (Event))]
			public System.Collections.Generic.List<Event> Events {
				get { return events; }
				set { events = value; }
			}
			
			/// <summary>
			/// The agency responsible for retaining the source
			/// </summary>
			/// <remarks>
			/// If a publication list both the AUTHor and the Responsible Agency in the appropriate order to create the citation.
			/// </remarks>
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
			[Meta.Tag("AGNC")]
			public string ResponsibleAgency {
				get { return responsibleAgency; }
				set { responsibleAgency = value; }
			}

			/// <summary>
			/// Notes associated with this record
			/// </summary>
			[Meta.Tag("NOTE", typeof (NoteStructure))]
			[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
			public System.Collections.Generic.List<NoteStructure> Notes {
				get { return notes; }
				set { notes = value; }
			}
			
			/// <summary>
			/// Compares this object with another
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null)
					throw new ArgumentNullException();

				Data_ d = obj as Data_;

				if (d == null)
					return false;

				if (base.Equals(obj) == false)
					return false;

				// Events and Notes are compared item by item.
				if (GedcomLine.CompareObjects(Events, d.Events) == false)
					return false;

				if (GedcomLine.CompareObjects(ResponsibleAgency, d.ResponsibleAgency) == false)
					return false;

				if (GedcomLine.CompareObjects(Notes, d.Notes) == false)
					return false;
				
				return true;
			}
		}

		Data_ data;

		ContinueableText authority;

		ContinueableText title;

		string abbreviation;

		ContinueableText publicationFacts;

		ContinueableText text;

		SourceRepositoryCitation sourceRepositoryCitation;

		System.Collections.Generic.List<MultimediaLink> multimedia;

		System.Collections.Generic.List<NoteStructure> notes;

		System.Collections.Generic.List<UserReference> userReferences;

		string automatedRecordId;

		ChangeDate changeDate;

		/// <summary>
		/// Initializes a new <see cref="SourceRecord" />.
		/// </summary>
		/// <param name="XRef">The unique identifier for this record</param>
		public SourceRecord(string XRef)
			:base(XRef) {
			multimedia = new System.Collections.Generic.List<MultimediaLink>();
			notes = new System.Collections.Generic.List<NoteStructure>();
			userReferences = new System.Collections.Generic.List<UserReference>();
			
			// The XRef goes to the base Record, and Data is left null until it is assigned.
			Tag = "SOUR";
		}

		/// <summary>
		/// Source data
		/// </summary>
		/// <remarks>
		/// This is required when recording dates and/or phrases copied verbatim from the source 
		/// in <see cref="SourceCitation.TextFromSource"/>.  It can also be used to record 
		/// information about some events that are known through the source, but not completely 
		/// proven through it.
		/// </remarks>
		[Meta.Tag("DATA")]
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public Data_ Data {
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Author or creator of the source
		/// </summary>
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[GeneaGedcom.Meta.Tag("AUTH")]
		public ContinueableText Authority {
			get { return authority; }
			set { authority = value; }
		}

		/// <summary>
		/// Title of the source
		/// </summary>
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[GeneaGedcom.Meta.Tag("TITL")]
		public ContinueableText Title {
			get { return title; }
			set { title = value; } 
		}

		/// <summary>
		/// Applicable short title and/or an abbreviation used to file the work
		/// </summary>
		[GeneaGedcom.Meta.Tag("ABBR")]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[GeneaGedcom.Meta.Length(1, 60)]
		public string Abbreviation {
			get { return abbreviation; }
			set { abbreviation = value; }
		}

		/// <summary>
		/// Source publication facts
		/// </summary>
		[GeneaGedcom.Meta.Tag("PUBL")]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public ContinueableText PublicationFacts {
			get { return publicationFacts; }
			set { publicationFacts = value; }
		}

		/// <summary>
		/// Text from the source
		/// </summary>
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[GeneaGedcom.Meta.Tag("TEXT")]
		public ContinueableText Text {
			get { return text; }
			set { text = value; }
		}

		/// <summary>
		/// Pointer to a source repository
		/// </summary>
		[GeneaGedcom.Meta.Tag("REPO")]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		public SourceRepositoryCitation SourceRepositoryCitation {
			get { return sourceRepositoryCitation; }
			set { sourceRepositoryCitation = value; }
		}

		/// <summary>
		/// Pointer to the location of a multimedia object
		/// </summary>
		[GeneaGedcom.Meta.Tag("OBJE", typeof (MultimediaLink))]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		public System.Collections.Generic.List<MultimediaLink> Multimedia {
			get { return multimedia; }
			set { multimedia = value; }
		}

		/// <summary>
		/// Notes containing additional, pertinent information
		/// </summary>
		[GeneaGedcom.Meta.Tag("NOTE", typeof (NoteStructure))]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		public System.Collections.Generic.List<NoteStructure> Notes {
			get { return notes; }
			set { notes = value; }
		}

		/// <summary>
		/// A name or number used by the submitter to identify this source
		/// </summary>
		[GeneaGedcom.Meta.Tag("REFN", typeof (UserReference))]
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.Unbounded)]
		[GeneaGedcom.Meta.Length(1, 20)]
		public System.Collections.Generic.List<UserReference> UserReferences {
			get { return userReferences; }
			set { userReferences = value; }
		}

		/// <summary>
		/// Automated update analysis identifier
		/// </summary>
		[GeneaGedcom.Meta.Quantity(GeneaGedcom.Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[GeneaGedcom.Meta.Length(1, 12)]
		[GeneaGedcom.Meta.Tag("RIN")]
		public string AutomatedRecordId {
			get { return automatedRecordId; }
			set { automatedRecordId = value; }
		}

		/// <summary>
		/// Change timestamp
		/// </summary>
		[Meta.Quantity(Meta.QuantityAttribute.PredefinedQuantities.OneOptional)]
		[Meta.Tag("CHAN", typeof (ChangeDate))]
		public ChangeDate ChangeDate {
			get { return changeDate; }
			set { changeDate = value; }
		}

		/// <summary>
		/// Compares this record with another
		/// </summary>
		public override bool Equals(object obj) {
			// A null argument throws NullReferenceException here, while the nested types throw
			// ArgumentNullException.
			if (obj == null)
				throw new NullReferenceException();

			SourceRecord s = obj as SourceRecord;
			
			if (s == null)
				return false;

			if (base.Equals(obj) == false)
				return false;
			
			// CompareObjects is used for members that may be null, and compares the lists of
			// multimedia, notes and user references item by item.
			if (GedcomLine.CompareObjects(Data, s.Data) == false)
				return false;
			if (GedcomLine.CompareObjects(Authority, s.Authority) == false)
				return false;
			if (GedcomLine.CompareObjects(Title, s.Title) == false)
				return false;
			if (GedcomLine.CompareObjects(Abbreviation, s.Abbreviation) == false)
				return false;
			if (GedcomLine.CompareObjects(PublicationFacts, s.PublicationFacts) == false)
				return false;
			if (GedcomLine.CompareObjects(Text, s.Text) == false)
				return false;
			if (GedcomLine.CompareObjects(SourceRepositoryCitation, s.SourceRepositoryCitation) == false)
				return false;
			
			if (GedcomLine.CompareObjects(Multimedia, s.Multimedia) == false)
				return false;

			if (GedcomLine.CompareObjects(Notes, s.Notes) == false)
				return false;

			if (GedcomLine.CompareObjects(UserReferences, s.UserReferences) == false)
				return false;

			if (GedcomLine.CompareObjects(AutomatedRecordId, s.AutomatedRecordId) == false)
				return false;
			if (GedcomLine.CompareObjects(ChangeDate, s.ChangeDate) == false)
				return false;

			return true;
		}
	}
}
