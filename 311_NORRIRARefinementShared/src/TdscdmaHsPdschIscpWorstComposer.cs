/*
 * Emits one ISCP value per TD-SCDMA HS-PDSCH ISCP message: the maximum entry, sent through
 * CreateIfChanged. On equipment disconnect, or on an out-of-context message, it marks the output
 * out of context instead. OnActivate gives the base a choice of two identity-filtered receivers,
 * and OnCreateDefault supplies fresh instances.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using INT = NORRIRA.IdentityRepository.InformationElementIdentity;
using PRD = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(INT.EQUIPMENT_DISCONNECT)]
    [ComposerProducerIdentity(PRD.OoEqIe)]
    [ComposerDependency(INT.MESSAGE_TDSCDMA_TIMESOT_HS_PDSCH_ISCP)]
    public sealed class TdscdmaHsPdschIscpWorstComposer : NORRIRA.InformationElement.TdscdmaHsPdschIscpWorstComposer
    {
        #region Predicates

        private static Predicate<IIdentifiable> IsEquipmentDisconnect = delegate (IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); };

        private static Predicate<IIdentifiable> IsTdscdmaTimeslotHsPdschIscp = delegate (IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotHsPdschIscp); };

        #endregion

        /// <summary>
        /// Returns the two-way choice to the base, which routes each element to the handler of its
        /// kind.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                    (IsEquipmentDisconnect, OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TdscdmaTimeslotHsPdschIscp>
                    (IsTdscdmaTimeslotHsPdschIscp, OnTdscdmaTimeslotHsPdschIscp)
           );
        }

        /// <summary>
        /// Supplies a fresh instance of this sealed composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschIscpWorstComposer();
        }

        /// <summary>
        /// Hook into DisconnectedEquipment InformationElement.
        /// DisconnectedEquipment will be called if the mobile loses 
        /// context during the call.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnTdscdmaTimeslotHsPdschIscp(TdscdmaTimeslotHsPdschIscp ie)
        {
            if (ie.InContext)
            {
                // Max is only called on a non-empty list, so an in-context message with no entries
                // emits nothing.
                if (ie.Value.Any())
                {
                    // The value passed on is the largest entry under the element type's own
                    // ordering, taken over every entry in the list.
                    var minCodePower = ie.Value.Max();
                    CreateIfChanged(ie.UtcTime, minCodePower);
                }
            }
            else
            {
                // An out-of-context message is reported at its own time, like a disconnect.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
