/*
 * Abstract position composer that answers Deactivate elements rather than EquipmentDisconnect,
 * taking each Deactivate's UtcTime out of context for latitude, longitude and altitude.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.Deactivate)]
    public abstract class PositionComposer : NORRIRA.InformationElement.PositionComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // The Receive is returned directly, with no Choice wrapper, since this is the only
                // element handled here.
                return ComposerTaskBuilder.Receive<Deactivate>(ie => ie.IsInformationElement(InformationElementIdentity.Deactivate), OnDeactivate);
            }
        }

        private void OnDeactivate(Deactivate ie)
        {
            // All three calls take the same timestamp, so latitude, longitude and altitude leave
            // context at one instant.
            CreateLatitudeOutOfContext(ie.UtcTime);
            CreateLongitudeOutOfContext(ie.UtcTime);
            CreateAltitudeOutOfContext(ie.UtcTime);
        }
    }
}
