/*
 * Marks the TD-SCDMA uplink sync wait time out of context whenever an equipment disconnect
 * arrives, using the disconnect's UTC time.
 */
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaSyncUplinkWaitTimeComposer : NORRIRA.InformationElement.TdscdmaSyncUplinkWaitTimeComposer
    {
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                // Unlike the other composers, this returns a bare receive that is not wrapped in a
                // choice, under the name SharedComposerTask.
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
