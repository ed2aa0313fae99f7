/*
 * Supplies derived composers with a shared task that answers each equipment-disconnect element by
 * calling CreateOutOfContext with that element's UTC time. The class is abstract and declares no
 * state of its own.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The declared dependency matches the only element the shared task receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AqmEchoAttenuationComposer : NORRIRA.InformationElement.AqmEchoAttenuationComposer
    {
        // ---------------------------------------
        // Class constructor
        // ---------------------------------------

        protected AqmEchoAttenuationComposer()
        {
        }

        // ---------------------------------------
        // Protected properties
        // ---------------------------------------

        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                // A new Choice with a single Receive branch is built on every read. The filter
                // checks the element's identity, not only its EquipmentDisconnect type.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        // ---------------------------------------
        // Private methods
        // ---------------------------------------

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
