namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    ///  Composer depends on these information elements
    /// </summary>
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]
    public abstract class EpsCellScanComposer
       : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Composer Task for <see cref="EpsCellScanComposer"/>
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Choice wraps a single receiver, so only equipment disconnect is handled by this
                // base task.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect)
                    );
            }
        }

        /// <summary>
        /// Utility method for handling an incoming Equipment Disconnect
        /// </summary>
        /// <param name="ie">incoming Equipment Disconnect</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // After a disconnect, cell scan data is marked out of context from the disconnect
            // time.
            CreateEpsCellScanOutOfContext(ie.UtcTime);
        }
    }
}
