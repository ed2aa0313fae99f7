namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.Hspa;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// For single carrier mode with no mimo, the CQI value will be send in slot 0 of AckNackDtxArray.
    /// For multi carrier mode with no mimo, the CQI value will be send in slot 0,2 of AckNackDtxArray.
    /// For single carrier mode with mimo, the CQI value will be send in slot 0,2 of AckNackDtxArray.
    /// In Multi-carrier/Pri/MIMO slot0 on the first TVP is CQI value for Pri-1 and there is no CQI transmitted for 
    /// carrier Sec-2.
    /// In Multi-carrier/Pri/MIMO slot1 on the first TVP is CQI value for Sec-1 and there is no CQI transmitted for 
    /// carrier Sec-2.
    /// </summary>
    [ComposerDependency(MessageIdentity.TvpHsDpcchLog)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class HspaCqiComposer : Shared.HspaCqiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<TvpHsDpcchLog>(
                    msg => msg.IsMessage(MessageIdentity.TvpHsDpcchLog),
                    this.OnTvpHsDpcchLog));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaCqiComposer();
        }

        private void OnTvpHsDpcchLog(TvpHsDpcchLog msg)
        {
            // Every early exit emits all IEs out of context instead of emitting nothing.
            if (!this.LatestHspaSessionType.IsNotNullAndInContext())
            {
                this.CreateAllIesOutOfContext(msg.UtcTime);
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                this.CreateAllIesOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.AckNackDtxArray == null)
            {
                this.CreateAllIesOutOfContext(msg.UtcTime);
                return;
            }

            var composerInput = new HspaCarrierCqiInput();
            for (var index = 0; index < msg.AckNackDtxArray.Count; index++)
            {
                var cqi = msg.AckNackDtxArray[index].CQI;
                // A CQI of 31 is skipped. If every slot holds 31, AnyCqiValues is false and the
                // output is out of context.
                if (cqi == 31)
                {
                    continue;
                }

                composerInput.AddCqi(cqi);
            }

            if (!composerInput.AnyCqiValues)
            {
                this.CreateAllIesOutOfContext(msg.UtcTime);
                return;
            }

            composerInput.SortCqiValues();

            // The output is always single carrier without MIMO, whatever slot layout the summary
            // above describes.
            this.CreateSingleCarrierCqiWithoutMimo(msg.UtcTime, composerInput);
        }
    }
}
