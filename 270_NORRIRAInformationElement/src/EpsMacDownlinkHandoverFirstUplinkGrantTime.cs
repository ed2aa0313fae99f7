/*
 * Wraps one double Value, giving it as a nullable number or as invariant-culture text only when
 * the base validity check accepts the key and unit, and packs it into a typed contract.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class EpsMacDownlinkHandoverFirstUplinkGrantTime : InformationElement<EpsMacDownlinkHandoverFirstUplinkGrantTime, double>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			if (!((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit))
			{
				return null;
			}
			return Value;
		}

		public override string ToString(int key, Unit unit)
		{
			if (!((NORRIRA.Domain.Refinement.InformationElement)this).IsValid(key, unit))
			{
				return string.Empty;
			}
			double value = Value;
			// Keeps up to seven decimals with a '.' separator, e.g. 2.25 gives "2.25", 7.0 gives
			// "7" and 0.123456789 rounds to "0.1234568".
			return value.ToString("0.#######", CultureInfo.InvariantCulture);
		}

		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<double>(this, delegate
			{
				return Value;
			});
		}
	}
}
