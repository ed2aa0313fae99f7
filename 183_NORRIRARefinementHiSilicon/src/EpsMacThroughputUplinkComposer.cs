/*
 * Turns HiSilicon layer 2 throughput reports into uplink MAC throughput values for the inherited
 * composer, handling both the plain report and the carrier-aggregation report. OnActivate pairs
 * one receive handler per message identity with the inherited BaseComposerTask in a single choice.
 * Each handler decodes its message and, only on success, passes the message UTC time and a
 * Throughput to the base Create, with the unit taken from the EpsMacThroughputUplink information
 * element. No state is kept between messages, so the two report kinds need no particular order.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refines HiSilicon data into EpsMacThroughputUplink business object.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeLayer2ThroughputCa)]
    [ComposerDependency(MessageIdentity.HiSiliconUeLayer2Throughput)]
    public class EpsMacThroughputUplinkComposer : Shared.EpsMacThroughputUplinkComposer
    {
        /// <summary>
        /// Takes care of activation of EpsMacThroughputUplinkComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // Each Receive checks the message identity as well as the generic type, so a handler
            // runs only for a message that matches both.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeLayer2Throughput>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeLayer2Throughput),
                    OnHiSiliconUeLayer2Throughput),
                    ComposerTaskBuilder.Receive<HiSiliconUeLayer2ThroughputCa>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeLayer2ThroughputCa), OnHiSiliconUeLayer2ThroughputCa),
                    BaseComposerTask);
        }

        /// <summary>
        /// Creates default instance of EpsMacThroughputUplinkComposer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The class declares no fields, so a new instance needs no further setup.
            return new EpsMacThroughputUplinkComposer();
        }

        /// <summary>
        /// Refines HiSiliconUeLayer2Throughput message
        /// </summary>
        /// <param name="msg">HiSiliconUeLayer2Throughput message</param>
        private void OnHiSiliconUeLayer2Throughput(HiSiliconUeLayer2Throughput msg)
        {
            // A report that fails to decode produces no value and no out-of-context output; the
            // message is simply skipped.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, new Throughput(msg.MacUplinkThroughput, NORRIRA.InformationElement.EpsMacThroughputUplink.ThroughputUnit));
            }
        }

        /// <summary>
        /// Refines HiSiliconUeLayer2ThroughputCa message
        /// </summary>
        /// <param name="msg">HiSiliconUeLayer2ThroughputCa message</param>
        private void OnHiSiliconUeLayer2ThroughputCa(HiSiliconUeLayer2ThroughputCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // In the carrier-aggregation form the uplink throughput sits inside the nested
            // Layer2ThroughputCa element rather than at the top level of the message, but the same
            // unit is applied.
            Create(msg.UtcTime, new Throughput(msg.Layer2ThroughputCa.MacUplinkThroughput, NORRIRA.InformationElement.EpsMacThroughputUplink.ThroughputUnit));
        }
    }
}
