namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Composer depends on these Information Elements
    /// </summary>
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]
    public abstract class InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer
    : NORRIRA.InformationElement.InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer
    {
        /// <summary>
        /// Composer Task for <see cref="NORRIRA.Refinement.Shared.InternalCdmaSpeechQualityIndexMeanOpinionScoreComposer" />
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A single receiver is returned without Choice, so this base task reacts only to
                // equipment disconnect.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect);
            }
        }

        /// <summary>
        /// Utility method for handling an incoming Equipment Disconnect
        /// </summary>
        /// <param name="ie">incoming Equipment Disconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // After a disconnect, speech quality data is marked out of context from the disconnect
            // time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
