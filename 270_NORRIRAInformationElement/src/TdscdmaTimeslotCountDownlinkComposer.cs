using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Producer for the downlink timeslot count. It sends a new sample only on change or on loss of
    /// context.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTimeslotCountDownlink)]
    public abstract class TdscdmaTimeslotCountDownlinkComposer : Composer
    {
        /// <summary>
        ///     Create out of context.
        /// </summary>
        /// <param name="utcTime">
        ///     The utc time.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first real sample, and at most one out-of-context sample in
            // a row.
            if (LatestTdscdmaTimeslotCountDownlink != null)
            {
                if (LatestTdscdmaTimeslotCountDownlink.InContext)
                {
                LatestTdscdmaTimeslotCountDownlink = new TdscdmaTimeslotCountDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaTimeslotCountDownlink);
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
        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // Example: 3 followed by 3 sends nothing, and 3 followed by 4 sends. After an
            // out-of-context sample, 3 sends again even though it matches the last value.
            if (LatestTdscdmaTimeslotCountDownlink == null || !LatestTdscdmaTimeslotCountDownlink.InContext || LatestTdscdmaTimeslotCountDownlink.Value.CompareTo(value) != 0)
            {
                LatestTdscdmaTimeslotCountDownlink = new TdscdmaTimeslotCountDownlink(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaTimeslotCountDownlink);
            }
        }

        /// <summary>
        ///     Represents the latest tdscdma timeslot count downlink.
        /// </summary>
        protected TdscdmaTimeslotCountDownlink LatestTdscdmaTimeslotCountDownlink { get; private set; }
    }
}
