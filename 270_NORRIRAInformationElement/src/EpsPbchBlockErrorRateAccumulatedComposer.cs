/*
 * Base for composers of the accumulated PBCH block error rate element. Create builds the element
 * from a percentage value, stores it as the latest and sends it. CreateOutOfContext sends an
 * element built without a value only while the latest one exists and is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPbchBlockErrorRateAccumulated)]
    public abstract class EpsPbchBlockErrorRateAccumulatedComposer : Composer
    {
        #region Fields
        private EpsPbchBlockErrorRateAccumulated m_latestEpsPbchBlockErrorRateAccumulated;
        #endregion

        /// <summary>
        /// Create EpsPbchBlockErrorRateAccumulated 
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The value</param>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Stored before Send so the out-of-context check tests this element next.
            LatestEpsPbchBlockErrorRateAccumulated = new EpsPbchBlockErrorRateAccumulated(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPbchBlockErrorRateAccumulated);
        }

        /// <summary>
        /// Create OutOfContext EpsPbchBlockErrorRateAccumulated 
        /// </summary>
        /// <param name="utcTime">The time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create or while the latest element is not in
            // context. This keeps repeated calls from sending more out-of-context elements.
            if (LatestEpsPbchBlockErrorRateAccumulated != null && LatestEpsPbchBlockErrorRateAccumulated.InContext)
            {
                LatestEpsPbchBlockErrorRateAccumulated = new EpsPbchBlockErrorRateAccumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPbchBlockErrorRateAccumulated);
            }
        }

        /// <summary>
        /// Holds latest sent EpsPbchBlockErrorRateAccumulated. 
        /// Null if no EpsPbchBlockErrorRateAccumulated has been assigned.
        /// </summary>
        protected EpsPbchBlockErrorRateAccumulated LatestEpsPbchBlockErrorRateAccumulated
        {
            get { return m_latestEpsPbchBlockErrorRateAccumulated; }
            // Private setter; subclasses can only read it.
            private set { m_latestEpsPbchBlockErrorRateAccumulated = value; }
        }
    }
}
