/*
 * Turns an uplink last-packet-time reading into a nullable double, a string or a double contract.
 * IsValid(key, unit) gates both readers, so a rejected request gets null or an empty string.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

	public sealed partial class EpsPdcpUplinkHandoverLastPacketTime : InformationElement<EpsPdcpUplinkHandoverLastPacketTime, double>
	{
		public override double? ToDouble(int key, Unit unit)
		{
			return IsValid(key, unit) ? Value : default(double?);
		}

		public override string ToString(int key, Unit unit)
		{
			// The format comes from the descriptor metadata and the culture is fixed to invariant.
			return IsValid(key, unit) ? Value.ToString(this.Descriptor().Metadata.ValueStringFormat, System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<double>(this, () => Value);
		}
	}
}
