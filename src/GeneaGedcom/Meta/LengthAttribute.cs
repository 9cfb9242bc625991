using System;

namespace GeneaGedcom.Meta
{
	/// <summary>
	/// The shortest and longest length the standard allows for a value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class LengthAttribute : Attribute
	{
		private readonly int min;
		private readonly int max;

		public LengthAttribute(int Min, int Max)
		{
			min = Min;
			max = Max;
		}

		public int Min { get { return min; } }
		public int Max { get { return max; } }
	}
}
