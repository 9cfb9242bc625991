using System;

namespace GeneaGedcom.Meta
{
    /// <summary>
    /// Атрибут, поясняющий, что для настоящего значения поля не было найдено константы,
    /// но оно не считается недопустимым.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    class UnknownEnumAttribute : Attribute
    {
        /// <summary>
        /// A constant TypeId makes all instances count as the same attribute, in line with
        /// AllowMultiple = false.
        /// </summary>
        public override object TypeId
        {
            get
            {
                return "UnknownEnum";
            }
        }
    }
}
