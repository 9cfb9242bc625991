using System;

namespace GeneaGedcom.Meta
{
	/// <summary>
	/// How often the tags of a property may occur under their parent line.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class QuantityAttribute : Attribute
	{
		public enum PredefinedQuantities { OneRequired, OneOptional, Unbounded, OneUnbounded }

		private readonly PredefinedQuantities quantity;

		public QuantityAttribute(PredefinedQuantities Quantity)
		{
			quantity = Quantity;
		}

		public PredefinedQuantities Quantity { get { return quantity; } }
	}
}
