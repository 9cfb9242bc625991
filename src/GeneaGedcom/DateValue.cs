using System;

namespace GeneaGedcom
{
	/// <summary>
	/// A GEDCOM date value: a calendar date, or a period FROM ... TO ....
	/// </summary>
	public abstract class DateValue : GedcomLine
	{
		public abstract string DateString { get; }

		/// <summary>
		/// Null or blank text gives null.
		/// </summary>
		public static DateValue CreateDateValue(string Text)
		{
			if (Text == null || Text.Trim() == "") return null;
			string text = Text.Trim();
			if (text.StartsWith("FROM ", StringComparison.OrdinalIgnoreCase) || text.StartsWith("TO ", StringComparison.OrdinalIgnoreCase))
				return new DatePeriod(text);
			return new DateCalendar(text);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) throw new ArgumentNullException();
			DateValue obj2 = obj as DateValue;
			return obj2 != null && DateString == obj2.DateString;
		}

		public override int GetHashCode()
		{
			return DateString.GetHashCode();
		}
	}

	/// <summary>
	/// A date as written, such as "ABT 12 MAR 1901".
	/// </summary>
	public class DateCalendar : DateValue
	{
		private string text;

		public DateCalendar() : this("") { }

		public DateCalendar(string Text)
		{
			text = Text;
		}

		public override string DateString { get { return text; } }
	}

	/// <summary>
	/// FROM date, TO date, or both.
	/// </summary>
	public class DatePeriod : DateValue
	{
		private DateCalendar from, to;

		public DatePeriod(string Text)
		{
			string text = " " + Text.Trim() + " ";
			int iTo = text.IndexOf(" TO ", StringComparison.OrdinalIgnoreCase);
			int iFrom = text.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
			if (iFrom >= 0)
				from = new DateCalendar(text.Substring(iFrom + 6, (iTo > iFrom ? iTo : text.Length) - iFrom - 6).Trim());
			if (iTo >= 0)
				to = new DateCalendar(text.Substring(iTo + 4).Trim());
		}

		public override string DateString
		{
			get { return ((from != null ? "FROM " + from.DateString : "") + (to != null ? " TO " + to.DateString : "")).Trim(); }
		}
	}

	/// <summary>
	/// An exact date "day month year".
	/// </summary>
	public class DateExact : DateCalendar
	{
		public DateExact(string Text) : base(Text) { }

		public static DateExact Parse(string Text)
		{
			if (Text == null) return null;
			string[] casti = Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (casti.Length != 3)
				throw new FormatException("Not an exact date: " + Text);
			return new DateExact(string.Join(" ", casti));
		}
	}

	/// <summary>
	/// A time of day hh:mm:ss as written.
	/// </summary>
	public class Time : GedcomLine
	{
		private string value = "";

		[Meta.Tag("")]
		public string Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public override bool Equals(object obj)
		{
			if (obj == null) throw new ArgumentNullException();
			Time obj2 = obj as Time;
			return obj2 != null && Value == obj2.Value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}
	}
}
