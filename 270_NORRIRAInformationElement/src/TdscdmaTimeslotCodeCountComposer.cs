using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Producer for code counts per timeslot. It sends a new sample only on change or on loss of
    /// context.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotCodeCount)]
    public abstract class TdscdmaTimeslotCodeCountComposer : Composer
    {
        /// <summary>
        ///     Create out of context.
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first real sample. Once out of context it stays silent
            // until CreateIfChanged sends a value again.
            if (LatestTdscdmaTimeslotCodeCount != null)
            {
                if (LatestTdscdmaTimeslotCodeCount.InContext)
                {
                    LatestTdscdmaTimeslotCodeCount = new TdscdmaTimeslotCodeCount(utcTime, ProviderInstanceIdentity);
                    Send(LatestTdscdmaTimeslotCodeCount);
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
            // Sends when there is no previous sample, when the previous sample is out of context,
            // or when DictionaryComparer finds the maps unequal. Otherwise the stored sample and
            // its time stay as they were.
            if (LatestTdscdmaTimeslotCodeCount == null || !LatestTdscdmaTimeslotCodeCount.InContext || !DictionaryComparer.ReadOnlyDictionaryEqual(LatestTdscdmaTimeslotCodeCount.Value, value))
            {
                LatestTdscdmaTimeslotCodeCount = new TdscdmaTimeslotCodeCount(utcTime, ProviderInstanceIdentity, value);

                Send(LatestTdscdmaTimeslotCodeCount);
            }
        }

        /// <summary>
        ///     Represents the latest tdscdma timeslot code count.
        /// </summary>
        protected TdscdmaTimeslotCodeCount LatestTdscdmaTimeslotCodeCount { get; private set; }
    }
}
