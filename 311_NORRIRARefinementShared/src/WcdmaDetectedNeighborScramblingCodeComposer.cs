/*
 * Turns each combined neighbor UARFCN/scrambling-code element into the list of scrambling codes of
 * its Active neighbors. An out-of-context result is made when that list is empty and also on
 * equipment disconnect. No state is kept between events.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Provide neighbor scrambling code.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    public sealed class WcdmaDetectedNeighborScramblingCodeComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborScramblingCodeComposer
    {
        #region IProducer Members

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                        this.OnEquipmentDisconnect),

                                    ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode),
                                        this.OnWcdmaNeighborUarfcnScramblingCode));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaDetectedNeighborScramblingCodeComposer();
        }

        #endregion

        #region Events

        /// <summary>
        /// On disconnect, the output goes out of context at once.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            // Starts empty, so a null or out-of-context input goes to the out-of-context branch.
            List<ScramblingCode> scramblingCodes = new List<ScramblingCode>();

            if (ie.IsNotNullAndInContext())
            {
                // Keeps only cells with neighbor type Active, in input order. For example, cells
                // [Active 12, non-Active 40, Active 7] give [12, 7].
                scramblingCodes = ie.Value
                                    .Where(cell => cell.NeighborType == UtranNeighborTypeValue.Active)
                                    .Select(cell => cell.UarfcnScramblingCode.ScramblingCode)
                                    .ToList();
            }

            // An empty list covers both an unusable input and an input with no Active cells, and
            // both lead to out of context.
            if(scramblingCodes.Any()){
            	this.CreateIfChanged(ie.UtcTime, scramblingCodes);
            }
            else{
    			this.CreateOutOfContext(ie.UtcTime);
            }            
        }
        #endregion
    }
}
