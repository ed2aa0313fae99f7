/*
 * Averages the valid ISCP entries of each TD-SCDMA HS-PDSCH ISCP message in linear milliwatts and
 * emits the mean as a ReceivedSignalCodePower. On equipment disconnect, or on an out-of-context
 * message, it marks the output out of context instead. OnActivate hands the base a choice between
 * two identity-filtered receivers. OnCreateDefault supplies new instances through the
 * parameterless constructor.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using INT = NORRIRA.IdentityRepository.InformationElementIdentity;
using PRD = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Besides its two element dependencies, this composer carries a producer identity attribute.
    /// </summary>
    [ComposerDependency(INT.EQUIPMENT_DISCONNECT)]
    [ComposerProducerIdentity(PRD.OoEqIe)]
    [ComposerDependency(INT.MESSAGE_TDSCDMA_TIMESOT_HS_PDSCH_ISCP)]
    public sealed class TdscdmaHsPdschIscpAverageComposer : NORRIRA.InformationElement.TdscdmaHsPdschIscpAverageComposer
    {
        #region Predicates

        private static Predicate<IIdentifiable> IsEquipmentDisconnect = delegate (IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); };

        private static Predicate<IIdentifiable> IsTdscdmaTimeslotHsPdschIscp = delegate (IIdentifiable ie)
        { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.TdscdmaTimeslotHsPdschIscp); };

        #endregion

        #region Constructors

        public TdscdmaHsPdschIscpAverageComposer()
        {
        }

        #endregion
        #region Private Methods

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
        /// Supplies a fresh instance built with the public parameterless constructor.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschIscpAverageComposer();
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

        private void OnTdscdmaTimeslotHsPdschIscp(NORRIRA.InformationElement.TdscdmaTimeslotHsPdschIscp ie)
        {
            if (ie.InContext)
            {
                double total = 0;
                int count = 0;
                // Only entries whose IsValid is true are summed, each converted to milliwatts so
                // the mean is over linear power; entries of -30 dBm and -20 dBm become 0.001 and
                // 0.01 mW, averaging 0.0055 mW, about -22.6 dBm rather than -25.
                for (var c = 0; c < ie.Value.Count; ++c)
                {
                    if (ie.Value[c].IsValid)
                    {
                        total += ie.Value[c].ToDouble(Unit.Milliwatt).Value;
                        count++;
                    }
                }

                // When no entry is valid nothing is created, which also avoids dividing by zero.
                if (count != 0)
                {
                    // The mean is wrapped back into a ReceivedSignalCodePower in milliwatts before
                    // it is passed to Create.
                    var average = new ReceivedSignalCodePower(total / count, Unit.Milliwatt);

                    if (average != null)
                    {
                        Create(ie.UtcTime, average);
                    }
                }
            }
            else
            {
                // An out-of-context message is reported at its own time, like a disconnect.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion
    }
}
