/*
 * Gives CDMA RLP Rx channel bitrate configuration composers a task over two inputs. Disconnects
 * lead to a CreateOutOfContext call at their UtcTime, and CdmaRfMode elements are kept as
 * LatestCdmaRfMode. Both are received through an overridable Choice in BaseComposerTask.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRlpRxChannelBitrateConfigurationComposer : NORRIRA.InformationElement.CdmaRlpRxChannelBitrateConfigurationComposer
    {
        /// <summary>
        /// The property is virtual, so a derived class may replace the whole two-branch Choice. An
        /// override that leaves out the EquipmentDisconnect branch also leaves out the
        /// CreateOutOfContext call, and one that leaves out the CdmaRfMode branch leaves
        /// LatestCdmaRfMode unset.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>
                    (ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode), OnCdmaRfMode));
            }
        }

        /// <summary>
        /// Only OnCdmaRfMode sets this, through the private setter. Derived classes can read it but
        /// not assign it, and it keeps its default value until the first CdmaRfMode arrives.
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode { get; private set; }

        /// <summary>
        /// Handle CdmaRfMode
        /// </summary>
        /// <param name="ie"> CdmaRfMode instance</param>
        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Disconnects are not checked for validity, and the stored LatestCdmaRfMode stays as
            // it is.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
