using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer generates <see cref="CdmaRfchRadioConfiguration">Traffic RC</see> information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRfchRadioConfigurationComposer : NORRIRA.InformationElement.CdmaRfchRadioConfigurationComposer
    {
        /// <summary>
        /// Base IComposerTask
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Both receivers match on identity as well as type. A disconnect ends the value,
                // and a CdmaRfMode only updates LatestCdmaRfMode.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                     (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>
                     (ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode), OnCdmaRfMode));
            }
        }

        /// <summary>
        /// The latest <see cref="CdmaRfMode">CdmaRfMode</see> that is received is stored to be paired with latest <see cref="CdmaRfchRadioConfiguration">Traffic RC</see>>.
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode { get; private set; }

        /// <summary>
        /// Each new mode replaces the previous one. The property stays null until the first mode
        /// arrives, and only this handler writes it.
        /// </summary>
        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            LatestCdmaRfMode = ie;
        }

        /// <summary>
        /// The stored mode survives a disconnect, so a mode from before the disconnect can still be
        /// read afterwards.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
