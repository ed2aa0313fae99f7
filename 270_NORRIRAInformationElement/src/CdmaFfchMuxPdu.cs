using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Channel type being multiplexed into RLP MuxPDUs transmitted, on the Forward Fundamental Channel.
	/// </summary>
	public sealed partial class CdmaFfchMuxPdu : Refinement.InformationElement.InformationElement<CdmaFfchMuxPdu, ChannelType>
	{
		/// <summary>
		/// Returns the <see cref="String"/> representation of a specified element in the
		/// <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override string ToString( int key, DataModel.Unit unit )
		{
			// Uses the value's own ToString, which receives neither the unit nor the key. An
			// invalid element gives an empty string.
			return IsValid() ? Value.ToString() : string.Empty;
		}
	}
}
