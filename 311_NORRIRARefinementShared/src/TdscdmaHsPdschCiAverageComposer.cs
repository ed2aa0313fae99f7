/*
 * Turns each TD-SCDMA HS-PDSCH CI message into one averaged CI value, and marks the output out of
 * context when the equipment disconnects or when the message itself is out of context.
 * BaseComposerTask pairs each of two static identity predicates with a private handler. Each
 * incoming element therefore reaches either OnEquipmentDisconnect or OnTdscdmaTimeslotHsPdschCi,
 * which report through the inherited Create and CreateOutOfContext.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using INT = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(INT.EQUIPMENT_DISCONNECT)]
    [ComposerDependency(INT.MESSAGE_TDSCDMA_TIMESLOT_HS_PDSCH_CI)]
    public abstract class TdscdmaHsPdschCiAverageComposer : NORRIRA.InformationElement.TdscdmaHsPdschCiAverageComposer
    {
        #region Predicates

        /// <summary>
        /// Static, so every instance shares one delegate; it matches elements by their identity,
        /// which the typed receiver then pairs with its handler.
        /// </summary>
        private static Predicate<IIdentifiable> IsEquipmentDisconnect = delegate(IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); };

        private static Predicate<IIdentifiable> IsTdscdmaTimeslotCi = delegate(IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotHsPdschCi); };

        #endregion
        #region Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new task is built on every read of this property; the choice lets whichever of
                // the two element kinds arrives next go to its matching handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (IsEquipmentDisconnect, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<TdscdmaTimeslotHsPdschCi>
                        (IsTdscdmaTimeslotCi, OnTdscdmaTimeslotHsPdschCi)
                );
            }
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Hook into DisconnectedEquipment InformationElement.
        /// DisconnectedEquipment will be called if the mobile loses 
        /// context during the call.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The disconnect's own timestamp is used, so the out-of-context mark lines up with the
            // event.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Hook into TdscdmaTimeslotHsPdschCi InformationElement.
        /// </summary>
        private void OnTdscdmaTimeslotHsPdschCi(TdscdmaTimeslotHsPdschCi ie)
        {
            int total = 0;
            int count = 0;

            if (ie.InContext)
            {
                bool hasValidValue = false;

                // Entries equal to 127 are left out of both the sum and the count; for example,
                // values 5, 127 and 10 give total 15 and count 2.
                foreach (var channelCi in ie.Value)
                {
                    if (channelCi != 127)
                    {
                        count++;
                        total += channelCi;
                        hasValidValue = true;
                    }
                }

                // With every entry equal to 127, or an empty list, nothing is created, which also
                // keeps count from being zero in the division.
                if (hasValidValue)
                {
                    // Integer division truncates toward zero, so total 15 over count 2 emits 7 and
                    // total -15 over count 2 emits -7.
                    Create(ie.UtcTime, total / count);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
