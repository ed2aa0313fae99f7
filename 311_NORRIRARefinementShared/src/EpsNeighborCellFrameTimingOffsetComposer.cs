/*
 * Gives derived frame timing offset composers one shared rule: an equipment disconnect puts the
 * composed value out of context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect )]
    public abstract class EpsNeighborCellFrameTimingOffsetComposer : NORRIRA.InformationElement.EpsNeighborCellFrameTimingOffsetComposer
    {
        #region ComposerTask

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                   ( ie ) => ( ie.IsInformationElement( NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect ) ),
                   OnEquipmentDisconnect );
            }
        }

        #endregion

        #region Private Methods

        private void OnEquipmentDisconnect( NORRIRA.InformationElement.EquipmentDisconnect ie )
        {
            // The out-of-context record takes the disconnect element's UTC time, so it is stamped
            // with the moment the disconnect was reported.
            CreateOutOfContext( ie.UtcTime );
        }

        #endregion
    }
}
