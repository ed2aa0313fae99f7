/*
 * A GSM sub-rate frame erasure rate that holds a percentage value. It gives a number or text only
 * when the domain validity check for the key and unit passes, and otherwise returns null or an
 * empty string.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class FrameErasureRateSub : InformationElement<FrameErasureRateSub, PercentageValue>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			double? result;
			// The cast picks the IsValid(key, unit) overload, so the key and unit are both checked
			// before Value is read.
			if (!((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit))
			{
				result = null;
			}
			else
			{
				// The unit goes to the percentage value, which converts it.
				result = base.Value.ToDouble(unit);
			}
			return result;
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
