/*
 * Extends the inherited EpsRachRntiComposer with SharedComposerTask, whose one receive branch
 * takes UeProcessInfoIP-tagged EquipmentDisconnect elements; each accepted element calls
 * CreateOutOfContext with the disconnect's UtcTime.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.UeProcessInfoIP)]
    public abstract class EpsRachRntiComposer : NORRIRA.InformationElement.EpsRachRntiComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // An EquipmentDisconnect tagged with any other identity fails the filter and
                // reaches no handler in this choice.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UeProcessInfoIP),
                        OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
