/*
 * Converts each decoded HiSilicon TD-SCDMA throughput message into an uplink PDCP throughput value
 * in kilobits per second. OnActivate pairs that receiver with
 * VendorWithOnlyTotalThroughputComposerTask instead of BaseComposerTask, and OnCreateDefault
 * returns a new instance.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.HiSilicon;
using NORRIRA.Refinement.HiSilicon.LowLevelData;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsThroughput)]
    public class TdscdmaPdcpThroughputUplinkComposer : Shared.TdscdmaPdcpThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsThroughput>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsThroughput),
                    OnHiSiliconUeTdsThroughput),
                VendorWithOnlyTotalThroughputComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPdcpThroughputUplinkComposer();
        }

        private void OnHiSiliconUeTdsThroughput(HiSiliconUeTdsThroughput msg)
        {
            // A failed decode or a null TdsThroughput skips the message entirely. No
            // out-of-context value is created on this path.
            if (msg.TryDecodeMessage() && msg.TdsThroughput != null)
            {
                // PdcpUplinkThroughput is used as is and tagged with the kilobits-per-second unit,
                // so a field of 128 becomes 128 kbit/s.
                Throughput valueTopPs = new Throughput(msg.TdsThroughput.PdcpUplinkThroughput, Unit.KilobitsPerSecond);
                Create(msg.UtcTime, valueTopPs);
            }
        }
    }
}
