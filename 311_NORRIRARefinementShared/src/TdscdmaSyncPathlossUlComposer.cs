/*
 * Handles equipment disconnects for the TD-SCDMA uplink sync path loss value, marking it out of
 * context at each disconnect's UTC time. Both the task property and the handler are virtual, so
 * subclasses can add inputs or change the disconnect response.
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
    public abstract class TdscdmaSyncPathlossUlComposer : NORRIRA.InformationElement.TdscdmaSyncPathlossUlComposer
    {
        /// <summary>
        /// The constructor is protected, so only derived composers create instances.
        /// </summary>
        protected TdscdmaSyncPathlossUlComposer()
        {
        }

        protected virtual IComposerTask BaseComposerTask
        {
            get {
                // A one-branch choice, built anew on every read, that routes disconnect elements
                // to OnEquipmentDisconnect.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { 
                    return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); 
                }, OnEquipmentDisconnect)); 
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
