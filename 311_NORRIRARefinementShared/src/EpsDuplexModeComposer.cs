/*
 * Derives the LTE duplex mode, FDD or TDD, from the frequency band of the first serving-cell
 * downlink EARFCN. It emits out of context on equipment disconnect, and when the radio technology
 * is not in context or is not EvolvedUmts. No state is kept, so each EARFCN update is judged on
 * its own.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Linq;
    using Business;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsDuplexModeComposer : NORRIRA.InformationElement.EpsDuplexModeComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), this.OnEpsServingCellDownlinkEarfcn),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An in-context EvolvedUmts value emits nothing; a duplex mode is only produced by the
            // next EARFCN.
            if (!this.IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.EvolvedUmts)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn)
        {
            if (this.IsNotNullAndInContext(epsServingCellDownlinkEarfcn))
            {
                // Only the first EARFCN is used. An empty list, or a band found in neither set,
                // leaves the previous output unchanged.
                if (epsServingCellDownlinkEarfcn.Value.Count > 0)
                {
                    var band = epsServingCellDownlinkEarfcn.Value.First().GuessFrequencyBand();
                    
                    // FDD is tested first, so a band listed in both sets would be reported as FDD.
                    if (Lte.AllFddBands.Contains(band))
                    {
                        this.CreateIfChanged(epsServingCellDownlinkEarfcn.UtcTime, NORRIRA.Business.EpsDuplexMode.Fdd);
                        return;
                    }
                    else if (Lte.AllTddBands.Contains(band))
                    {
                        this.CreateIfChanged(epsServingCellDownlinkEarfcn.UtcTime, NORRIRA.Business.EpsDuplexMode.Tdd);
                        return;
                    } 
                }
            }
        }

        /// <summary>
        /// A disconnect always invalidates the mode, whatever the last EARFCN was.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
