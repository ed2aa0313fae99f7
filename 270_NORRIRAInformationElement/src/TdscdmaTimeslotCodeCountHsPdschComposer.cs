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
    /// Producer for HS-PDSCH code counts. It sends a new sample only on change or on loss of
    /// context.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotCodeCountHsPdsch)]
    public abstract class TdscdmaTimeslotCodeCountHsPdschComposer : Composer
    {
        /// <summary>
        ///     Create out of context.
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first real sample, and at most one out-of-context sample
            // until a value arrives again.
            if (LatestTdscdmaTimeslotCodeCountHsPdsch != null)
            {
                if (LatestTdscdmaTimeslotCodeCountHsPdsch.InContext)
                {
                    LatestTdscdmaTimeslotCodeCountHsPdsch = new TdscdmaTimeslotCodeCountHsPdsch(utcTime, ProviderInstanceIdentity);
                    Send(LatestTdscdmaTimeslotCodeCountHsPdsch);
                }
            }
        }

        /// <summary>
        ///     Create if changed
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time.
        /// </param>
        /// <param name="value">
        ///     The value.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Int32> value)
        {
            // Sends when there is no previous sample, when the previous sample is out of context,
            // or when CompareEnumerables returns nonzero for the old and new collections.
            // Otherwise nothing is emitted.
            if (LatestTdscdmaTimeslotCodeCountHsPdsch == null || !LatestTdscdmaTimeslotCodeCountHsPdsch.InContext || ListComparer.CompareEnumerables(LatestTdscdmaTimeslotCodeCountHsPdsch.Value, value) != 0)
            {
                LatestTdscdmaTimeslotCodeCountHsPdsch = new TdscdmaTimeslotCodeCountHsPdsch(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaTimeslotCodeCountHsPdsch);
            }
        }

        /// <summary>
        ///     Represents the latest tdscdma timeslot code count hs pdsch.
        /// </summary>
        protected TdscdmaTimeslotCodeCountHsPdsch LatestTdscdmaTimeslotCodeCountHsPdsch { get; private set; }
    }
}
