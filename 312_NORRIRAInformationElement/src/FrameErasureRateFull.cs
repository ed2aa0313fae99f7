/*
 * A GSM full-rate frame erasure rate that holds a percentage value. It converts that value to a
 * number or to text only when the element is valid for the requested key and unit.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class FrameErasureRateFull : InformationElement<FrameErasureRateFull, PercentageValue>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			// The cast selects the domain-level IsValid(key, unit) overload, so the key and unit
			// are checked before any conversion.
			if (!((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit))
			{
				return null;
			}
			// The unit is passed on, so the percentage value does the unit conversion.
			return base.Value.ToDouble(unit);
		}

		public override string ToString(int key, Unit unit)
		{
			if (!((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit))
			{
				return string.Empty;
			}
			return base.Value.ToString(unit);
		}
	}
}
