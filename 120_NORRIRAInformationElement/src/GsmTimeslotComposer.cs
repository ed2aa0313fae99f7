using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer base class for GSM Timeslot information element
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmTchTimeslot)]
    public abstract class GsmTimeslotComposer : Composer
    {
        /// <summary>
        /// Creates the GSM time slot information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Skips only when the latest timeslot is in context and equal. A first value, a value
            // after invalidation, or a changed value is always sent.
            if (LatestGsmTimeslot != null
                && LatestGsmTimeslot.InContext
                && value == LatestGsmTimeslot.Value)
            {
                return;
            }
            
            Create(utcTime, value);    
        }

        /// <summary>
        /// Creates the GSM time slot information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends at most one invalid element per run of valid values, and none before the first
            // valid one.
            if (LatestGsmTimeslot != null && LatestGsmTimeslot.InContext)
            {
                LatestGsmTimeslot = new GsmTimeslot(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmTimeslot);
            }
        }
        
        /// <summary>
        /// Gets or sets the latest GSM time slot.
        /// </summary>
        /// <value>The latest GSM time slot.</value>
        protected GsmTimeslot LatestGsmTimeslot { get; private set; }
        
        private void Create(UtcTime utcTime, byte value)
        {
            LatestGsmTimeslot = new GsmTimeslot(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmTimeslot);
        }
    }
}
