using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Frame Length of RLP frames transmisstted or received on the Forward Fundamental Channel from
	/// the RF PHY 
	/// </summary>
	public sealed partial class CdmaFfchFrameLength : Refinement.InformationElement.InformationElement<CdmaFfchFrameLength, DataSize>
	{
		/// <summary>
		/// Returns a <see cref="Nullable{Double}"/> containing the <see cref="Double"/> representation of a specified
		/// element in the <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override Nullable<double> ToDouble(int key, Unit unit)
		{
			// An invalid element gives null. The DataSize converts itself to the requested unit,
			// and the key is ignored.
			return IsValid() ? Value.ToDouble(unit) : default(Nullable<double>);
		}

		/// <summary>
		/// Returns the <see cref="String"/> representation of a specified element in the
		/// <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			// An invalid element renders as an empty string.
			return IsValid() ? Value.ToString(unit) : String.Empty;
		}
	}
}
