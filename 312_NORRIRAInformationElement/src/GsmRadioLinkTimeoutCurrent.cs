/*
 * A GSM radio link timeout counter held as a byte. It is exposed as an integer or as invariant
 * text only while the parameterless IsValid check passes.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class GsmRadioLinkTimeoutCurrent : InformationElement<GsmRadioLinkTimeoutCurrent, byte>
	{
		/// <summary>
		/// The key and unit are ignored. The byte widens to an int from 0 to 255, or the method
		/// returns null when the element is invalid.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			int? result;
			if (!base.IsValid())
			{
				result = null;
			}
			else
			{
				result = new int?((int)base.Value);
			}
			return result;
		}

		/// <summary>
		/// An invalid element gives an empty string. A valid one gives plain digits, for example 36
		/// becomes "36".
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			string result;
			if (!base.IsValid())
			{
				result = string.Empty;
			}
			else
			{
				byte value = base.Value;
				result = value.ToString(CultureInfo.InvariantCulture);
			}
			return result;
		}
	}
}
