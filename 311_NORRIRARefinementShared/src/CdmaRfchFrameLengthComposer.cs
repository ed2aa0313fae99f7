/*
 * Gives CDMA RFCH FrameLength composers a shared task over two inputs. BaseComposerTask returns a
 * Choice in which EquipmentDisconnect elements go to OnEquipmentDisconnect and CdmaRfMode elements
 * go to OnCdmaRfMode, each matched by identity. The disconnect handler calls the inherited
 * CreateOutOfContext with the element's UtcTime. The mode handler stores the element in
 * LatestCdmaRfMode, so derived classes can pair it with the frame lengths they build.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// CDMA RFCH FrameLength composer.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaRfMode)]
    public abstract class CdmaRfchFrameLengthComposer : NORRIRA.InformationElement.CdmaRfchFrameLengthComposer
    {
        /// <summary>
        /// Base IComposerTask.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get 
            {
                // Both receive steps need a matching dependency attribute on the class. Adding a
                // branch for another identity would also mean adding its ComposerDependency.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                      (ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaRfMode>
                      (ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfMode), OnCdmaRfMode));
            }
        }

        /// <summary>
        /// The latest <see cref="CdmaRfMode"/> that is received is stored to be paired with latest <see cref="CdmaRfchFrameLength">Traffic FrameLength</see>>.
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode { get; private set; }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Only the out-of-context call happens here. LatestCdmaRfMode is not reset, so it
            // keeps the mode it held before the disconnect.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            // There is no validity or identity check beyond the predicate in the task, so every
            // matched CdmaRfMode replaces the stored one.
            LatestCdmaRfMode = ie;
        }
    }
}
