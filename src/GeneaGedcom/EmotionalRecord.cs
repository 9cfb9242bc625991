using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    /// <summary>
    /// Represents an emotional record.
    /// </summary>
    /// <remarks>
    /// This type of record is not defined in the standard and it's not used by any other
    /// program aside of the GeneaGEDCOM (and Rodokmen Pro).
    /// </remarks>
    public class EmotionalRecord : Record
    {
        /// <summary>
        /// Every tagged field in this record is OneOptional, so any of them may be absent and stay
        /// null after reading.
        /// </summary>
        private string typVztahu;
        /// <summary>
        /// Type of emotional link.
        /// </summary>
        [Tag("EMOTIONALLINK", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string TypVztahu
        {
          get { return typVztahu; }
          set { typVztahu = value; }
        }
        
        private string entity1;
        /// <summary>
        /// Entity 1 of emotional link.
        /// </summary>
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("ENTITY1", typeof(string))]
        public string Entity1
        {
          get { return entity1; }
          set { entity1 = value; }
        }
        
        private string entity2;
        /// <summary>
        /// Entity 2 of emotional link.
        /// </summary>
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("ENTITY2", typeof(string))]
        public string Entity2
        {
          get { return entity2; }
          set { entity2 = value; }
        }
        
        private string pictures;
        /// <summary>
        /// Entities' pictures.
        /// </summary>
        [Tag("PICTURES", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Pictures
        {
          get { return pictures; }
          set { pictures = value; }
        }
        
        private string sources;
        /// <summary>
        /// Sources of the information.
        /// </summary>
        [Tag("SOURCES", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Sources
        {
          get { return sources; }
          set { sources = value; }
        }
        
        private List<NoteStructure> notes;
        /// <summary>
        /// Notes about the record.
        /// </summary>
        [Tag("NOTE", typeof(NoteStructure))]
        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        public List<NoteStructure> Notes
        {
          get { return notes; }
          set { notes = value; }
        }
        
        /// <summary>
        /// Creates a new <see cref="EmotionalRecord"/>.
        /// </summary>
        /// <param name="XRef">Identification.</param>
        public EmotionalRecord(string XRef) : base(XRef)
        {
            // Notes starts as an empty list, so it is never null unless the setter assigns null.
            notes = new List<NoteStructure>();
        }
        
        /// <summary>
        /// Compares two <see cref="EmotionalRecord"/>s.
        /// </summary>
        /// <param name="obj">Other object to compare with.</param>
        /// <returns>True if objects are equal, false otherwise.</returns>
        /// <exception cref="NullReferenceException">Thrown when <paramref name="obj"/> is null.</exception>
        public override bool Equals(object obj)
        {
            // A null argument throws. Another type, or any field that differs, gives false.
            if (obj == null) throw new NullReferenceException();

            EmotionalRecord emotional = obj as EmotionalRecord;
            if (emotional == null || !base.Equals(obj)) return false;
            return CompareObjects(TypVztahu, emotional.TypVztahu) && CompareObjects(Entity1, emotional.Entity1) && CompareObjects(Entity2, emotional.Entity2)
                && CompareObjects(Pictures, emotional.Pictures) && CompareObjects(Sources, emotional.Sources) && CompareObjects(Notes, emotional.Notes);
        }
    }
}
