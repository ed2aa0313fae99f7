/*
 * Reacts only to equipment disconnects for the TD-SCDMA DPCH SIR value. Each disconnect calls
 * CreateOutOfContext with its UTC time. The task property wraps that single receive in a choice.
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
    public abstract class TdscdmaDpchSirComposer : NORRIRA.InformationElement.TdscdmaDpchSirComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                        OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The call goes through this rather than base, so it reaches the same inherited
            // CreateOutOfContext unless a subclass hides it.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
