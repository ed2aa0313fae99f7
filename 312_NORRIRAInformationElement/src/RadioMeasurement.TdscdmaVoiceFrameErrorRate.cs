/*
 * Exposes a TD-SCDMA voice frame error rate held as a PercentageValue, handing its double and text
 * forms in the requested unit to that value; an invalid key or unit gives null or an empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// Percentage Voice Frame Error Rate for Tdscdma
	public sealed partial class TdscdmaVoiceFrameErrorRate : InformationElement<TdscdmaVoiceFrameErrorRate, PercentageValue>
	{
		/// <inheritdoc />
		public override double? ToDouble(int key, DataModel.Unit unit) 
		{
			return IsValid(key, unit) ? Value.ToDouble(unit) : (double?) null;
		}

		/// <inheritdoc />
		public override string ToString(int key, DataModel.Unit unit)
		{
			return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
		}
	}
}
