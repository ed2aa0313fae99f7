/*
 * Gives CDMA RFCH Bitrate composers a task that tracks two kinds of input: equipment disconnects
 * and CdmaRfMode elements. BaseComposerTask offers a Choice of two Receive steps, each filtered by
 * identity. A disconnect passes its UtcTime to the inherited CreateOutOfContext. Each CdmaRfMode
 * replaces LatestCdmaRfMode, which derived classes read. The two dependency attributes name the
 * same identities the task receives.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// CDMA RFCH Bitrate composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRfchBitrateComposer : NORRIRA.InformationElement.CdmaRfchBitrateComposer
    {
        /// <summary>
        /// Base IComposerTask.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The branches are independent. Whichever element arrives is matched against its
                // own identity check, and the order of the branches only lists the alternatives.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>
                    (ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode), OnCdmaRfMode));
            }
        }

        /// <summary>
        /// The latest <see cref="CdmaRfMode">CdmaRfMode</see> that is received is stored to be paired with latest <see cref="CdmaRfchRadioConfiguration"/>>.
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode { get; private set; }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            // The newest mode always overwrites the last one, with no validity check. A disconnect
            // does not clear it, so after a disconnect it can still hold a mode received earlier.
            LatestCdmaRfMode = ie;
        }
    }
}
