using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Indicates the frame size of the forward fundamental channel transmission data (full or half).
	/// </summary>
	public sealed partial class CdmaFfchFrameSize : Refinement.InformationElement.InformationElement<CdmaFfchFrameSize, FrameSizeValue>
	{
		/// <summary>
		/// Returns the <see cref="String"/> representation of a specified element in the
		/// <see cref="Refinement.Utility.BusinessHierarchy"/> at a particular unit.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			// Text comes from StringValue, ignoring key and unit. An invalid element gives an
			// empty string.
			return IsValid() ? Value.StringValue() : string.Empty;
		}
	}
}
