/*
 * Publishes the per-timeslot code spreading factor as TD-SCDMA information elements and keeps the
 * last one sent so repeats can be suppressed. Subclasses call CreateIfChanged for each new reading
 * and CreateOutOfContext when the value stops applying. Both replace
 * LatestTdscdmaTimeslotCodeSpreadingFactor before sending.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotCodeSpreadingFactor)]
    public abstract class TdscdmaTimeslotCodeSpreadingFactorComposer : Composer
    {
        /// <summary>
        ///     Create out of context.
        /// </summary>
        /// <param name="utcTime">
        ///     The utc timestamp.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Until an element has been sent there is nothing to end, so nothing is sent.
            if (LatestTdscdmaTimeslotCodeSpreadingFactor != null)
            {
                // An element that is already out of context is not sent again, so repeated calls
                // produce at most one such element.
                if (LatestTdscdmaTimeslotCodeSpreadingFactor.InContext)
                {
                LatestTdscdmaTimeslotCodeSpreadingFactor = new TdscdmaTimeslotCodeSpreadingFactor(utcTime, ProviderInstanceIdentity);

                  Send(LatestTdscdmaTimeslotCodeSpreadingFactor);
                }
            }
        }

        /// <summary>
        ///     Create if changed.
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time.
        /// </param>
        /// <param name="value">
        ///     The value.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyDictionary<Int32, Int32> value)
        {
            // A new element is sent when none exists, when the last one was out of context, or
            // when the dictionaries differ. For example, {0:16} followed by {0:16} sends nothing,
            // but a later {0:8} sends.
            if (LatestTdscdmaTimeslotCodeSpreadingFactor == null || !LatestTdscdmaTimeslotCodeSpreadingFactor.InContext || !DictionaryComparer.ReadOnlyDictionaryEqual(LatestTdscdmaTimeslotCodeSpreadingFactor.Value, value))
            {
                LatestTdscdmaTimeslotCodeSpreadingFactor = new TdscdmaTimeslotCodeSpreadingFactor(utcTime, ProviderInstanceIdentity, value);

                Send(LatestTdscdmaTimeslotCodeSpreadingFactor);
            }
        }

        /// <summary>
        ///     Represents the latest tdscdma timeslot code spreading factor.
        /// </summary>
        protected TdscdmaTimeslotCodeSpreadingFactor LatestTdscdmaTimeslotCodeSpreadingFactor { get; private set; }
    }
}
