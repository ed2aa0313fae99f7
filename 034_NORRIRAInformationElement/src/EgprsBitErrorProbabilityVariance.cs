/*
 * EGPRS bit error probability variance element holding a byte. It is valid only when the base
 * check passes and the value lies in 0 to 7, so a value of 8 is rejected. ToInt32 and ToString
 * return the value, as a number or as invariant-culture text, when valid, and null or empty text
 * otherwise.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EgprsBitErrorProbabilityVariance : InformationElement<EgprsBitErrorProbabilityVariance, byte>
    {
		public override bool IsValid(int key, Unit unit)
		{
			return base.IsValid(key, unit) && this.Value >= 0 && this.Value <= 7;
		}
		
		public override int? ToInt32(int key, Unit unit)
		{
			return this.IsValid(key, unit) ? (int?)this.Value : null;
		}
		
		public override string ToString(int key, Unit unit)
		{
			return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
		}
    }
}
