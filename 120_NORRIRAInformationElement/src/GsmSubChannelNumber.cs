/*
 * Exposes a byte-valued GSM sub-channel number as an information element that returns null or an
 * empty string when invalid.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    // -- Model --
	public sealed partial class GsmSubChannelNumber : InformationElement<GsmSubChannelNumber, byte>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			// -- Verify argument --

			// -- Main operation --

			if (!IsValid())
				return null;
			return Value;
		}
		public override string ToString(int key, Unit unit)
		{
			// -- Verify argument --

			// -- Main operation --

			if (!IsValid())
				return string.Empty;
			// The invariant culture keeps the digits free of locale formatting, so 7 gives "7".
			return Value.ToString(CultureInfo.InvariantCulture);
		}
    }
}
