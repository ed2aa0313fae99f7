/*
 * Emits TD-SCDMA serving carrier interference events from Datang messages, layered over the shared
 * composer's base task. Two of the three Datang messages trigger Create directly once decoded.
 * Serving and neighbor parameters are gated instead: they are held until an in-context UARFCN
 * check arrives, and only a VALID verdict produces an event at the held message's time. The two
 * held fields form a pairing state that is evaluated whenever either side arrives and cleared
 * after each evaluation.
 */
namespace NORRIRA.Refinement.Datang
{
    using Domain.Refinement;

    using IdentityRepository;

    using Business;
    using Composer;

    using DataModel;
    using Decoder.Messages.Datang;
    using Decoder.Framework.MessageIdentification;
    using Shared;
    using NORRIRA.InformationElement;
    using NORRIRA.InformationElement.UeState;

    [ComposerDependency(InformationElementIdentity.InternalUarfcnCheck)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    [ComposerDependency(InformationElementIdentity.InternalUmtsNeighborListSetAdditions)]
    [ComposerDependency(MessageIdentity.DatangServingAndNeighborParameters)]
    [ComposerDependency(MessageIdentity.DatangTdscdmaCurrentChannelParameters)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(InformationElementIdentity.UmtsServingCarrierInterferenceDatang)]
    [ComposerDependency(InformationElementIdentity.UmtsServingCellNumberOfRadioLinks)]
    [ComposerDependency(InformationElementIdentity.UmtsServingCellCarrierFrequency)]
    public class TdscdmaServingCarrierInterferenceComposer : Shared.TdscdmaServingCarrierInterferenceComposer
    {
        /// <summary>
        /// Member order matters because the check's raw value is cast to this enum, so 0 means
        /// VALID and any other value is not VALID.
        /// </summary>
        private enum UarfcnValidity
        {
            VALID,
            INVALID
        }

        /// <summary>
        /// Null until an in-context UARFCN check arrives, and reset to null after every completed
        /// pairing.
        /// </summary>
        private UarfcnValidity? uarfcnValidity = null;
        /// <summary>
        /// Latest decoded serving and neighbor parameters message waiting for its UARFCN verdict; a
        /// newer one overwrites an unpaired older one.
        /// </summary>
        private DatangServingAndNeighborParameters datangServingAndNeighborParameters = null;

        public TdscdmaServingCarrierInterferenceComposer() { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                 ComposerTaskBuilder.Receive<DatangServingAndNeighborParameters>(msg => msg.IsMessage(MessageIdentity.DatangServingAndNeighborParameters),
                     OnDatangServingAndNeighborParametersMessage),
                 ComposerTaskBuilder.Receive<DatangTdscdmaCurrentChannelParameters>(msg => msg.IsMessage(MessageIdentity.DatangTdscdmaCurrentChannelParameters),
                     OnDatangTdscdmaCurrentChannelParametersMessage),
                 ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration),
                     OnDatangDedicatedChannelConfigurationMessage),
                 ComposerTaskBuilder.Receive<InternalUarfcnCheck>(ie => ie.IsInformationElement(InformationElementIdentity.InternalUarfcnCheck),
                     OnInternalUarfcnCheck));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCarrierInterferenceComposer();
        }

        private void OnDatangServingAndNeighborParametersMessage(DatangServingAndNeighborParameters msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            this.datangServingAndNeighborParameters = msg;
            CreateIfReady();
        }

        /// <summary>
        /// Current channel parameters are not paired with a UARFCN check; any message that decodes
        /// calls Create at its own time.
        /// </summary>
        private void OnDatangTdscdmaCurrentChannelParametersMessage(DatangTdscdmaCurrentChannelParameters msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            Create(msg.UtcTime);
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            Create(msg.UtcTime);
        }

        /// <summary>
        /// Out-of-context checks are ignored and leave the pairing state untouched.
        /// </summary>
        private void OnInternalUarfcnCheck(InternalUarfcnCheck ie)
        {
            if (ie.InContext)
            {
                uarfcnValidity = (UarfcnValidity) ie.Value;
                CreateIfReady();
            }
        }

        /// <summary>
        /// Runs after either half of the pair arrives, so whichever comes second completes the
        /// pair, for example parameters at t1 then a VALID check calls Create(t1).
        /// </summary>
        private void CreateIfReady()
        {
            if (this.datangServingAndNeighborParameters == null)
                return;

            if (!uarfcnValidity.HasValue)
                return;

            // An INVALID or unknown verdict skips Create, but the state below is still cleared,
            // discarding that parameters message.
            if (uarfcnValidity.Value == UarfcnValidity.VALID)
            {
                var datangServingAndNeighborParameters = this.datangServingAndNeighborParameters;
                Create(datangServingAndNeighborParameters.UtcTime);
            }
            // Clearing both fields ensures each parameters message is used at most once and a
            // stale verdict cannot pair with a later message.
            this.uarfcnValidity = null;
            this.datangServingAndNeighborParameters = null;
        }
    }
}
