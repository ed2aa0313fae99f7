/*
 * Handles only equipment disconnects for the TD-SCDMA channel quality indicator. Each disconnect
 * marks the value out of context at the disconnect's UTC time, through a one-branch choice task.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaChannelQualityIndicatorComposer : NORRIRA.InformationElement.TdscdmaChannelQualityIndicatorComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The choice has a single branch, so any other input type is never routed to this
                // composer's handlers.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
