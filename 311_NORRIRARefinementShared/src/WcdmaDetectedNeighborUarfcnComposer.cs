/*
 * Turns each combined neighbor UARFCN/scrambling-code element into the list of UARFCNs of its
 * Active neighbors. An out-of-context result is made when that list is empty and also on equipment
 * disconnect. No state is kept between events.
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
    /// Provide neighbor UARFCN.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    public sealed class WcdmaDetectedNeighborUarfcnComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborUarfcnComposer
    {
        #region IComposer Members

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
            return new WcdmaDetectedNeighborUarfcnComposer();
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
            // Starts empty, so a null or out-of-context input gives no UARFCNs and goes to the
            // out-of-context branch.
            var uarfcns = new List<Uarfcn>();
            var anyUarfcn = false;

            if (ie.IsNotNullAndInContext())
            {
                // Only cells with neighbor type Active count, and they keep their input order. For
                // example, [Active u1, non-Active u2, Active u3] gives [u1, u3]. Duplicate UARFCNs
                // are kept.
                var activeCells = ie.Value.Where(cell => cell.NeighborType == UtranNeighborTypeValue.Active).ToList();
                uarfcns = activeCells.Select(cell => cell.UarfcnScramblingCode.Uarfcn).ToList();
            }

            // Covers both an unusable input and one with no Active cells.
            anyUarfcn = uarfcns.Any();
            if (anyUarfcn)
            {
                this.CreateIfChanged(ie.UtcTime, uarfcns);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
        #endregion
    }
}
