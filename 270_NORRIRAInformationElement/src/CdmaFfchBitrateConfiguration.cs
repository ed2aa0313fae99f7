using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// The RLP RX bit rate in the Forward Fundamental Channel.
	/// </summary>
	public sealed partial class CdmaFfchBitrateConfiguration : Refinement.InformationElement.InformationElement<CdmaFfchBitrateConfiguration, Throughput>
	{
		/// <summary>
		/// Returns a <see cref="Nullable{Double}"/> containing the <see cref="Double"/> representation of a specified
		/// element in the <see cref="NORRIRA.Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override Nullable<double> ToDouble(int key, Unit unit)
		{
			// An invalid element gives null rather than a number. The key is not used because the
			// element holds a single Throughput.
			return IsValid() ? Value.ToDouble(unit) : default(Nullable<double>);
		}

		/// <summary>
		/// Returns the <see cref="String"/> representation of a specified element in the
		/// <see cref="NORRIRA.Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			// An invalid element renders as an empty string, not as zero.
			return IsValid() ? Value.ToString(unit) : String.Empty;
		}
	}
}
