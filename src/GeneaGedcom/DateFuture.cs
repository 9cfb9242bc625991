/*
 * Abstract calendar date that adds no fields of its own: equality throws on null, rejects
 * non-DateFuture objects, and otherwise defers to the base comparison.
 */
namespace GeneaGedcom
{
    public abstract class DateFuture : DateCalendar
    {
        public override bool Equals(object obj)
        {
            if (obj == null)
                throw new System.ArgumentNullException();
            DateFuture tagToComp = obj as DateFuture;
            if (tagToComp == null)
                return false;

            if (!base.Equals(obj))
                return false;

            return true;
        }
    }
}
