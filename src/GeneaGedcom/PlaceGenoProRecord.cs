/*
 * Stores a place as a Record identified by its XRef: optional strings for pictures, the DilciMisto
 * value, category, name, description, address, coordinates and sources, plus a list of
 * NoteStructure entries. Each property only wraps its field and carries Tag and Quantity
 * attributes, and nothing is validated or parsed. Equals compares the Record part and then all
 * fifteen properties in turn.
 */
using System;
using System.Collections.Generic;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
    public class PlaceGenoProRecord : Record
    {
        private string pictures;
        private string dilciMisto;
        private string category;
        private string name;
        private string description;

        /// <summary>
        /// Street through Zip form the address. Equals compares these fields one by one, so a
        /// change to any single part makes two places differ.
        /// </summary>
        private string street;
        private string city;
        private string state;
        private string country;
        private string county;
        private string zip;
        private List<NoteStructure> notes;
        /// <summary>
        /// Latitude and longitude are kept as text, so no range or number format is checked
        /// anywhere in this class.
        /// </summary>
        private string latitude;
        private string longitude;
        private string sources;

        public PlaceGenoProRecord(string XRef)
            : base(XRef)
        {
            // Notes starts empty rather than null, so notes can be added to a new place without a
            // null check; the setter can still replace the list with any other.
            this.notes = new List<NoteStructure>();
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("PICTURES", typeof(string))]
        public string Pictures {
                get { return pictures; }
                     set { pictures = value; }
        }

        /// <summary>
        /// Its tag is PARENT, which does not follow the property name the way most tags in this
        /// class do.
        /// </summary>
        [Tag("PARENT", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string DilciMisto
        {
            get { return dilciMisto; }
            set { dilciMisto = value; }
        }


        [Tag("CATEGORY", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("NAME", typeof(string))]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        [Tag("DESCRIPTION", typeof(string))]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [Tag("STREET", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Street
        {
            get { return street; }
            set { street = value; }
        }

        [Tag("CITY", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string City
        {
            get { return city; }
            set { city = value; }
        }

        [Tag("STATE", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string State
        {
            get { return state; }
            set { state = value; }
        }

        [Tag("COUNTRY", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        [Tag("COUNTY", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string County
        {
            get { return county; }
            set { county = value; }
        }

        [Tag("ZIP", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Zip
        {
            get { return zip; }
            set { zip = value; }
        }

        [Tag("LATITUDE", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        [Tag("LONGITUDE", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        /// <summary>
        /// This is the only property marked Unbounded; every other property here is OneOptional.
        /// </summary>
        [Quantity(QuantityAttribute.PredefinedQuantities.Unbounded)]
        [Tag("NOTE", typeof(NoteStructure))]
        public List<NoteStructure> Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        [Tag("SOURCES", typeof(string))]
        [Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
        public string Sources
        {
            get { return sources; }
            set { sources = value; }
        }

        #region Overriding

        /// <summary>
        /// A null argument throws NullReferenceException; another type or a differing Record part
        /// gives false. The rest is one &amp;&amp; chain over the fifteen properties that stops at
        /// the first one that differs, so a new property affects equality only once it is added to
        /// this chain.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) throw new NullReferenceException();

            PlaceGenoProRecord place = obj as PlaceGenoProRecord;
            if (place == null || !base.Equals(obj)) return false;
            return CompareObjects(Pictures, place.Pictures) && CompareObjects(DilciMisto, place.DilciMisto) && CompareObjects(Category, place.Category)
                && CompareObjects(Name, place.Name) && CompareObjects(Description, place.Description) && CompareObjects(Street, place.Street)
                && CompareObjects(City, place.City) && CompareObjects(State, place.State) && CompareObjects(Country, place.Country)
                && CompareObjects(County, place.County) && CompareObjects(Zip, place.Zip) && CompareObjects(Latitude, place.Latitude)
                && CompareObjects(Longitude, place.Longitude) && CompareObjects(Notes, place.Notes) && CompareObjects(Sources, place.Sources);
        }

        #endregion

    }
}
