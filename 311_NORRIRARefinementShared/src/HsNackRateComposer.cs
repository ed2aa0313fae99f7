/*
 * Offers HsNackRate derived composers a shared task that ends the value's context when the
 * equipment disconnects or the RRC state stops being an in-context CellDch. Every path in both
 * handlers goes through CreateOutOfContext with the incoming element's UtcTime.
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
    public abstract class HsNackRateComposer : NORRIRA.InformationElement.HsNackRateComposer
    {
        protected HsNackRateComposer()
        { }

        protected IComposerTask SharedComposerTask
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
            // The branches split on InContext, so at most one of them runs. An in-context CellDch
            // is the one case that writes nothing, while an in-context state with any other value,
            // or any out-of-context state, ends the context.
            if (ie.InContext && ie.Value != NORRIRA.Business.RrcStateValue.CellDch)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
