/*
 * Adds a baptism date status, carried under the STAT tag, to an LDS individual ordinance and
 * includes that status in equality checks.
 */
using System;
using GeneaGedcom.Meta;

namespace GeneaGedcom
{
	public class LdsIndividualOrdianceBaptism : LdsIndividualOrdiance
	{
		#region attributes

		private LdsBaptismDateStatus baptismDateStatus;
		
		#endregion
		
		#region constructors and destructors

		public LdsIndividualOrdianceBaptism() : base()
		{
			baptismDateStatus = LdsBaptismDateStatus.Unknown;
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one does not set the status, so it holds the
		/// enum's zero value. The string argument is not read.
		/// </summary>
		public LdsIndividualOrdianceBaptism(string Str) : base()
		{
		}

		#endregion
		
		#region public properties

		[Tag("STAT", LdsBaptismDateStatus.Unknown)]
		[Quantity(QuantityAttribute.PredefinedQuantities.OneOptional)]
		public LdsBaptismDateStatus LdsBaptismDateStatus
		{
			get
			{
				return(this.baptismDateStatus);
			}
			set
			{
				this.baptismDateStatus = value;
			}
		}

		#endregion
		
		#region public methods

		/// <summary>
		/// Throws ArgumentNullException on null. Otherwise equality requires the same type, base
		/// equality and the same status.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				throw new System.ArgumentNullException();
			}
			LdsIndividualOrdianceBaptism tmp = obj as LdsIndividualOrdianceBaptism;
			if (tmp == null)
			{
				return false;
			}
			if (false == (base.Equals(obj)))
				return false;
			if (GedcomLine.CompareObjects(this.LdsBaptismDateStatus, tmp.LdsBaptismDateStatus) == false)
				return false;
			return true;
		}

		#endregion

	}

}
