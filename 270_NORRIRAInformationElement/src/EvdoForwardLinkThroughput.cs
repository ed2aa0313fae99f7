/*
 * Converts the throughput value to a number or to text in the requested unit. An invalid element
 * gives null or an empty string.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// EVDO Forward Link Throughput
	/// </summary>
	public sealed partial class EvdoForwardLinkThroughput : InformationElement<EvdoForwardLinkThroughput, Business.Throughput>
	{
		public override double? ToDouble(int key, Unit unit)
		{

			if (IsValid() == false)
			{
				return null;
			}

			// Value is read as a DataRate so that its unit conversion does the work; the key
			// argument is not used.
			DataRate dataRate = Value;

			return dataRate.ToDouble(unit);
		}

		public override string ToString(int key, Unit unit)
		{

			if (IsValid() == false)
			{
				return string.Empty;
			}

			DataRate dataRate = Value;

			return dataRate.ToString(unit);
		}
	}
}
