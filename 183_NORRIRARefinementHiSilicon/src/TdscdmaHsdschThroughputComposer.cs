/*
 * Builds HS-DSCH throughput values from each HiSiliconUeTdsThroughput message for the shared
 * composer base. OnActivate offers a receive task for that message ahead of the inherited
 * VendorWithOnlyTotalThroughputComposerTask. The handler wraps HsdschThroughput in a Throughput in
 * kbps and calls Create. It creates nothing when decoding fails or the throughput block is absent.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using MessageId = NORRIRA.IdentityRepository.MessageIdentity;
    using Unit = NORRIRA.DataModel.Unit;

    /// <summary>
    /// Composes Hs Dsch Throughput InfoItems.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.CIDHiSiliconUeTdsThroughput)]
    public class TdscdmaHsdschThroughputComposer : NORRIRA.Refinement.Shared.TdscdmaHsdschThroughputComposer
    {
        /// <summary>
        /// The receive filter admits only messages identified as CIDHiSiliconUeTdsThroughput and
        /// routes them to the handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsThroughput>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.CIDHiSiliconUeTdsThroughput), OnHiSiliconUeTdsThroughput),
                this.VendorWithOnlyTotalThroughputComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance of this HiSilicon subclass rather than of the shared base type.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaHsdschThroughputComposer();
        }

        /// <summary>
        /// This method handles HiSiliconUeTdsThroughput messages.
        /// </summary>
        /// <param name="msg">Hi Silicon Ue Tds Throughput</param>
        private void OnHiSiliconUeTdsThroughput(HiSiliconUeTdsThroughput msg)
        {
            // Unlike the count composers, a decode failure here produces no out-of-context marker.
            // A message without TdsThroughput is ignored as well.
            if (msg.TryDecodeMessage() && msg.TdsThroughput != null)
            {
                // The raw HsdschThroughput number is tagged as kbps. Create then records it for
                // every accepted message, with no change check.
                var throughput = new Throughput(msg.TdsThroughput.HsdschThroughput, Unit.Kbps);
                this.Create(msg.UtcTime, throughput);
            }
        }
    }
}
