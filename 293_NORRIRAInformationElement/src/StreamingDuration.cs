/*
 * Converts a streaming duration to a number or text for a key and unit, and returns null or an
 * empty string when the base IsValid check rejects them.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class StreamingDuration : InformationElement<StreamingDuration, Duration>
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
			return base.Value.ToString(unit, 1);
		}
	}
}
