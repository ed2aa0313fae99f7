/*
 * Abstract Wi-Fi link speed composer that answers EquipmentDisconnect elements: its task picks out
 * elements with that identity and passes each one's UtcTime to the inherited CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WifiLinkSpeedComposer : NORRIRA.InformationElement.WifiLinkSpeedComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // A new task is built on every read, and its Choice has a single Receive branch,
                // so EquipmentDisconnect is the only element handled here.
                return ComposerTaskBuilder.Choice(new []
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                });
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
