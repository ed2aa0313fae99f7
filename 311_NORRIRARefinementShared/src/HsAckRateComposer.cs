/*
 * Gives HsAckRate derived composers a base task that ends the value's context on equipment
 * disconnect or whenever the RRC state is not an in-context CellDch. Both handlers write only
 * through CreateOutOfContext, so nothing here produces a value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.EventStatistics;
using NORRIRA.InformationElement.Finger;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class HsAckRateComposer : NORRIRA.InformationElement.HsAckRateComposer
    {
        protected HsAckRateComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
									ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
									ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState));
            } 
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(RrcState ie)
        {
            // Together the two branches cover every case except an in-context CellDch, which is
            // the only state that writes nothing; any other in-context value, or any
            // out-of-context state, is marked out of context.
            if ((ie.InContext) && (ie.Value != NORRIRA.Business.RrcStateValue.CellDch))
                CreateOutOfContext(ie.UtcTime);
            else if (ie.InContext == false)
                CreateOutOfContext(ie.UtcTime);

            return;
        }
    }
}
