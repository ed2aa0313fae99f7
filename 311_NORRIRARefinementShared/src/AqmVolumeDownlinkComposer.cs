using NORRIRA.Core;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This base class is used by all equipment types that have their own Audio Qulaity adaption layer.
    /// </summary>
    /// 
    /// <remarks>
    /// DO NOT CREATE COMPOSER SUBCLASSES THAT REQUIRES AN INSTANTIATION OF A EQUIPMENT TYPE UNLESS IT ONLY USES THE PROTECTED
    /// AND UNDERLYING BASE COMPOSER FUNCTIONALITY THAT SHOULD NOT RELY ON THE COMPOSERS INTERNAL MAIN STATE MACHINE.
    /// REQUIRING LOCAL EQUIPMENT CONTENT WILL RESULT IN EQUIPMENT SPECIFIC COMPOSERS BEING IGNORED IN SOME SPECIAL
    /// CASES LIKE WHEN IMPORTING AQM TSM INVARIANT FILES.
    /// </remarks>
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.EquipmentDisconnect)]
    public abstract class AqmVolumeDownlinkComposer : NORRIRA.InformationElement.AqmVolumeDownlinkComposer
    {
        protected AqmVolumeDownlinkComposer()
        {
        }

        /// <summary>
        /// The only base trigger is EquipmentDisconnect. Subclasses combine this with their own
        /// receives.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.EquipmentDisconnect);
                    },
                    OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Empty hook for subclasses to drop their own state. It always runs after the
        /// out-of-context entry has been created.
        /// </summary>
        protected virtual void Reset()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The out-of-context entry is stamped with the disconnect time before Reset runs.
            // Subclass state is cleared only afterwards.
            CreateOutOfContext(ie.UtcTime);
            Reset();
        }
    }
}
