/*
 * Picks the highest CI among the timeslot entries of each TD-SCDMA HS-PDSCH CI message, and marks
 * the output out of context on equipment disconnect or on an out-of-context message.
 * BaseComposerTask routes the two element kinds to private handlers through identity predicates.
 * Results go out through the inherited CreateIfChanged and CreateOutOfContext.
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
    public abstract class TdscdmaHsPdschCiBestComposer : NORRIRA.InformationElement.TdscdmaHsPdschCiBestComposer
    {
        #region Predicates

        /// <summary>
        /// Static, so every instance shares one delegate; it tests the element identity before the
        /// typed handler is called.
        /// </summary>
        private static Predicate<IIdentifiable> IsEquipmentDisconnect = delegate(IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); };

        private static Predicate<IIdentifiable> IsTdscdmatimeslotCi = delegate(IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotHsPdschCi); };

        #endregion
        #region Properties

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Builds a fresh choice task on each read, sending disconnects and CI messages to
                // their own handlers.
                return ComposerTaskBuilder.Choice(
                   ComposerTaskBuilder.Receive<EquipmentDisconnect>
                       (IsEquipmentDisconnect, OnEquipmentDisconnect),
                   ComposerTaskBuilder.Receive<TdscdmaTimeslotHsPdschCi>
                       (IsTdscdmatimeslotCi, OnTdscdmaTimeslotHsPdschCi)
               );
            }
        }

        #endregion
        
        #region Implementation
        /// <summary>
        /// Hook into DisconnectedEquipment InformationElement.
        /// DisconnectedEquipment will be called if the mobile loses 
        /// context during the call.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Hook into TdscdmaTimeslotHsPdschCi InformationElement.
        /// </summary>
        private void OnTdscdmaTimeslotHsPdschCi(TdscdmaTimeslotHsPdschCi ie)
        {
            // An out-of-context CI message is reported the same way as a disconnect, at the
            // message time.
            if (ie.InContext)
            {
                // Starting at -30 means only valid values at or above -30 can be picked; for -40,
                // 127, 12 and 3 the result is 12, while a list holding only -40 and 127 emits
                // nothing.
                int channelCi = -30;
                bool hasValidValue = false;

                foreach (var c in ie.Value)
                {
                    // The comparison uses greater-or-equal, so an entry of exactly -30 still sets
                    // hasValidValue and is emitted.
                    if (c != 127 && c >= channelCi)
                    {
                        channelCi = c;
                        hasValidValue = true;
                    }
                }

                if (hasValidValue)
                {
                    // The best value is emitted only when at least one entry passed the filter.
                    CreateIfChanged(ie.UtcTime, channelCi);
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
