/*
 * Tracks the WCDMA band configuration reported by a Qualcomm interface and reports whether mobile
 * behavior has been modified. A get response records the default band capability, a set request
 * records the requested capability, and a successful set response compares the two to choose
 * between the inherited CreateIfChanged and CreateOutOfContext calls. A band lock report for WCDMA
 * chooses between the same two calls directly from its locked flag. The comparison is only
 * meaningful when the get response and the set request arrive before the set response; otherwise
 * the fields still hold zero or an older value.
 */
namespace NORRIRA.Refinement.Qualcomm.MsBehavior
{
    using Composer;
    using Decoder.Messages.Internal;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;

    /// <summary>
    /// WCDMA Band Control Composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommDm5000Interface)]
    [ComposerDependency(MessageIdentity.QualcommNorriraWcdmaBandControlRequest_21768)]
    [ComposerDependency(MessageIdentity.QualcommNorriraWcdmaBandCtrlSetResponse)]
    [ComposerDependency(MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse)]
    [ComposerDependency(MessageIdentity.InternalProtocolBandLockReport)]
    public class WcdmaBandControlComposer : Shared.WcdmaBandControlComposer
    {
        /// <summary>
        /// Default WCDMA band capability from the last successful get response; it stays zero until
        /// one arrives.
        /// </summary>
        private uint defaultWcdmaBands;
        /// <summary>
        /// WCDMA band capability from the last decoded set request; it stays zero until one arrives
        /// and is left unchanged when a later request fails to decode.
        /// </summary>
        private uint currentWcdmaBands;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaBandControlComposer" /> class.
        /// </summary>
        public WcdmaBandControlComposer()
        {
        }

        /// <summary>
        /// On Activate.
        /// </summary>
        /// <returns>IComposeTask object.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each Receive matches one message identity, and the shared task from the base class
            // is offered alongside them in the same Choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalProtocolBandLockReport>(
                       msg => msg.IsMessage(MessageIdentity.InternalProtocolBandLockReport),
                       this.OnInternalProtocolBandLockReport),
                ComposerTaskBuilder.Receive<QualcommNorriraWcdmaBandCtrlGetResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommNorriraWcdmaBandCtrlGetResponse),
                    this.OnQualcommNorriraWcdmaBandCtrlGetResponse),
                ComposerTaskBuilder.Receive<QualcommNorriraWcdmaBandCtrlSetRequest>(
                    msg => msg.IsMessage(MessageIdentity.QualcommNorriraWcdmaBandControlRequest_21768), 
                    this.OnQualcommNorriraWcdmaBandCtrlSetRequest),
                ComposerTaskBuilder.Receive<QualcommNorriraWcdmaBandCtrlSetResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommNorriraWcdmaBandCtrlSetResponse),
                    this.OnQualcommNorriraWcdmaBandCtrlSetResponse),         
                this.SharedComposerTask);
        }

        /// <summary>
        /// On Create Default.
        /// </summary>
        /// <returns>IComposer object.</returns>
        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with both band fields at zero, so it carries no band state
            // over from this one.
            return new WcdmaBandControlComposer();
        }

        private void OnInternalProtocolBandLockReport(InternalProtocolBandLockReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Reports that fail to decode are ignored, and so are reports for any other
                // technology.
                if (msg.technology == LockedTechnology.WCDMA)
                {
                    if (msg.locked == LockedOnBand.Locked)
                    {
                        this.CreateIfChanged(msg.UtcTime, NORRIRA.InformationElement.MobileBehaviorModified.Wcdma);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommNorriraWcdmaBandCtrlGetResponse(QualcommNorriraWcdmaBandCtrlGetResponse msg)
        {
            // A response that fails to decode or reports anything other than success leaves the
            // previous default untouched.
            if (!msg.TryDecodeMessage() || msg.result.code != MessageResultCode.Success)
            {
                return;
            }

            defaultWcdmaBands = msg.DEFAULT.WCDMA_BAND_CAPABILITY;
        }

        private void OnQualcommNorriraWcdmaBandCtrlSetRequest(QualcommNorriraWcdmaBandCtrlSetRequest msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            currentWcdmaBands = msg.capability.WCDMA_BAND_CAPABILITY;
        }

        private void OnQualcommNorriraWcdmaBandCtrlSetResponse(QualcommNorriraWcdmaBandCtrlSetResponse msg)
        {
            if (!msg.TryDecodeMessage() || msg.result.code != MessageResultCode.Success)
            {
                return;
            }

            // Example: a default of 3 and a requested value of 3 lead to CreateOutOfContext, while
            // a requested value of 1 against a default of 3 leads to CreateIfChanged with the
            // WCDMA flag. A set response that is not successful triggers neither call.
            if (defaultWcdmaBands == currentWcdmaBands)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, NORRIRA.InformationElement.MobileBehaviorModified.Wcdma);
            }
        }
    }
}
