/*
 * Converts the stored percentage to a number or text for a key and unit, and returns null or an
 * empty string when the base IsValid check rejects them.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class PdpContextActivationFailureRatio : InformationElement<PdpContextActivationFailureRatio, PercentageValue>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			if (!base.IsValid(key, unit))
			{
				return null;
			}
			return base.Value.ToDouble(unit);
		}
		public override string ToString(int key, Unit unit)
		{
			if (!base.IsValid(key, unit))
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}
	}
}
