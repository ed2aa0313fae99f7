/*
 * Estimates requested downlink physical throughput from HS-DPCCH log reports. Activation combines
 * the base task with a receive branch for TvpHsDpcchLog. Each decoded message has its usable CQI
 * values collected. Those values, together with the category and 64QAM setting held in the latest
 * internal HSPA information, give a transport block size sum. That sum, divided over the number of
 * CQI samples, becomes the throughput of the single stream on the single carrier. Results depend
 * on LatestHspaSessionType and LatestInternalHspaInformation having been filled by the base task
 * beforehand.
 */
namespace NORRIRA.Refinement.MIVOTO.Hspa
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa.PhysicalThroughputInformation;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.MIVOTO;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.TvpHsDpcchLog)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class HspaPhysicalRequestedThroughputDownlinkComposer : Shared.HspaPhysicalRequestedThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpHsDpcchLog>(
                    msg => msg.IsMessage(MessageIdentity.TvpHsDpcchLog),
                    this.OnTvpHsDpcchLog));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaPhysicalRequestedThroughputDownlinkComposer();
        }

        private void OnTvpHsDpcchLog(TvpHsDpcchLog msg)
        {
            // Without an in-context session type the message is dropped silently, and no
            // out-of-context element is created.
            if (!base.LatestHspaSessionType.IsNotNullAndInContext())
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Entries with CQI 31 are left out, so the list can hold fewer values than the array
            // has slots. Its count becomes the sample count used later.
            var cqiValues = new List<byte>();
            foreach (var element in msg.AckNackDtxArray)
            {
                //// TVP library may provide list with less than 4 slots
                if (element.CQI != 31)
                {
                    cqiValues.Add(element.CQI);
                }
            }

            // The input always has exactly one carrier with one stream, so every value computed
            // below lands on that stream.
            var composerInput = new HspaPhysicalThroughputComposerInput();
            var carrier = new CarrierInfo();
            var stream = new StreamInfo();
            carrier.StreamData.Add(stream);
            composerInput.CarrierData.Add(carrier);

            //// 2: When 64QAM is configured, TVP shall set MIMO configuration to "not mimo" for a third TVP report
            //// according to TVP/TGF support.
            stream.PhysicalThroughput = this.CalculatePhysicalRequestedThroughput(cqiValues, HspaMimoConfiguration.NotMimo);

            // When the throughput could not be computed, for example because no category was
            // available, an out-of-context element is emitted instead.
            if (!composerInput.Valid)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            this.Create(msg.UtcTime, composerInput);
        }

        /// <summary>
        /// Selects the category and the 64QAM flag from the latest internal HSPA information. If
        /// that information is missing, out of context, or has no 64QAM value, cq stays null and
        /// Throughput.InvalidValue is returned.
        /// </summary>
        private Throughput CalculatePhysicalRequestedThroughput(
            List<byte> cqiValues,
            HspaMimoConfiguration mimoType)
        {
            byte? cq = null;
            var is64Qam = false;

            if (this.LatestInternalHspaInformation.IsNotNullAndInContext())
            {
                if (this.LatestInternalHspaInformation.Value.Is64QamConfigured.HasValue)
                {
                    is64Qam = this.LatestInternalHspaInformation.Value.Is64QamConfigured.Value;

                    // Dual cell takes precedence over MAC-renbebex: R8 category first, then R7, then
                    // the legacy category.
                    if (this.IsDualCell)
                    {
                        cq = this.LatestInternalHspaInformation.Value.DschCategoryR8;
                    }
                    else if (this.LatestInternalHspaInformation.Value.IsMacRenbebexActive.HasValue &&
                        this.LatestInternalHspaInformation.Value.IsMacRenbebexActive.Value)
                    {
                        cq = this.LatestInternalHspaInformation.Value.DschCategoryR7;
                    }
                    else
                    {
                        cq = this.LatestInternalHspaInformation.Value.DschCategory;
                    }
                }
            }

            if (cq.HasValue)
            {
                var phyAckBits = HspaHelperFunctions.CalculateTransportBlockSizeSumFromCqiArray(cqiValues, cq.Value, mimoType, is64Qam);
                // For example, a 4-slot array with one slot holding 31 gives a count of 3. The bit
                // sum is then spread over those 3 samples, not over 4.
                var drxOnValue = cqiValues.Count;

                return HspaHelperFunctions.CalculateHsdpaPhysicalRequestedThroughput(drxOnValue, phyAckBits);
            }

            return Throughput.InvalidValue;
        }
    }
}
