/*
 * Exposes the downlink and uplink spreading factors of a PS RAB channel rate switch completion,
 * and hands text and contract building to the wrapped PsRabChannelRateSwitchInformation.
 */
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class PsRabChannelRateSwitchComplete : Event<PsRabChannelRateSwitchComplete, PsRabChannelRateSwitchInformation>
    {
        /// <summary>
        /// Both factors are nullable and pass through unchanged when absent.
        /// </summary>
        [ExportedProperty]
        public short? DownlinkSpreadingFactor { get { return Value.DownlinkSpreadingFactor; } }
        [ExportedProperty]
        public short? UplinkSpreadingFactor { get { return Value.UplinkSpreadingFactor; } }

        public override string ToString()
        {
            return Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
