using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsSichTimeslotComposer.
    /// </summary>
    ///
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsSichTimeslot)]
    public abstract class TdscdmaHsSichTimeslotComposer : Composer
    {
        /// <summary>
        /// The last element sent, used to decide whether an out-of-context marker is needed.
        /// </summary>
        private TdscdmaHsSichTimeslot _latestTdscdmaHsSichTimeslot;
        /// <summary>
        /// Creates a new TdscdmaHsSichTimeslot using the given utcTime using supplied paramters.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsSichTimeslot.</param>
        protected void Create(UtcTime utcTime, Int32 value)
        {            LatestTdscdmaHsSichTimeslot = new TdscdmaHsSichTimeslot(utcTime, ProviderInstanceIdentity, value);
            // Sent on every call. Unlike the modulation composer, this composer does not suppress
            // repeated identical values.
            Send(LatestTdscdmaHsSichTimeslot);
        }

        /// <summary>
        /// Creates a out of context TdscdmaHsSichTimeslot if the current TdscdmaHsSichTimeslot is in context.
        /// </summary>
        /// <param name="utcTime">The time of the new TdscdmaHsSichTimeslot.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {            if (LatestTdscdmaHsSichTimeslot != null && LatestTdscdmaHsSichTimeslot.InContext)
            {                LatestTdscdmaHsSichTimeslot = new TdscdmaHsSichTimeslot(utcTime, ProviderInstanceIdentity);
                // Sent only while the latest element is in context. Calling again, or calling
                // before any Create, sends nothing.
                Send(LatestTdscdmaHsSichTimeslot);
            }
        }

        /// <summary>
        /// A convenience property that always returns the latest TdscdmaHsSichTimeslot value send from this class.
        /// </summary>
        protected TdscdmaHsSichTimeslot LatestTdscdmaHsSichTimeslot
        {
            get { return _latestTdscdmaHsSichTimeslot; }
            private set { _latestTdscdmaHsSichTimeslot = value; }
        }
    }
}
