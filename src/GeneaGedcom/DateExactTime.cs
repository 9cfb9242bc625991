/*
 * Holds a GEDCOM exact date with an optional time. The Tag and Quantity attributes mark the date
 * string as the line's required value and the time as an optional TIME child, and Equals compares
 * both parts.
 */
using System;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class DateExactTime : GedcomLine
    {
        private DateExact date;
        private Time time;

        public DateExactTime()
        {
        }

        public DateExact DateExact
        {
            get { return date; }
            set { date = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneRequired)]
        [Tag]
        public string DateString
        {
            // Reads through the stored DateExact, so a date must have been assigned or parsed
            // before this getter is used.
            get { return date.DateString; }
            // The text is parsed on assignment and not kept, so reading it back gives DateExact's
            // own rendering of the parsed value.
            set { date = DateExact.Parse(value); }
        }

        [Tag("TIME")]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public Time Time
        {
            get { return time; }
            set { time = value; }
        }

        public override bool Equals(object obj)
        {
            // A null argument raises ArgumentNullException instead of returning false.
            if (obj == null) throw new ArgumentNullException();

            DateExactTime obj2 = obj as DateExactTime;
            if (obj2 == null) return false;

            // The date is compared first, then the time, each through the base class's
            // CompareObjects helper.
            if (!CompareObjects(date, obj2.date)) return false;
            if (!CompareObjects(Time, obj2.Time)) return false;
            return true;
        }
    }
}
