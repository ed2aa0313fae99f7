/*
 * Caches the last TdscdmaServingPrimaryMidamble element a derived composer sent and sends a new
 * one only when the state changes. CreateIfChanged calls Create when there is no element yet, when
 * the latest is out of context, or when the midamble differs. CreateOutOfContext sends an element
 * built without a value only while the latest one is in context. Create updates the cache before
 * calling Send, so every later comparison runs against the element most recently sent.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

 //**************************************************************************************************************
 /// <summary>
 /// Composes the TD-SCDMA Primary Midamble Information Element.
 /// </summary>
 //**************************************************************************************************************
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPrimaryMidamble)]
    public abstract class TdscdmaServingPrimaryMidambleComposer : Composer
    {
        private TdscdmaServingPrimaryMidamble tdscdmaServingPrimaryMidamble;

        #region CreateInformationElement Methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when there is no previous element or when the latest is already out
            // of context.
            if (LatestTdscdmaServingPrimaryMidamble != null &&
                LatestTdscdmaServingPrimaryMidamble.InContext)
            {
                LatestTdscdmaServingPrimaryMidamble = new TdscdmaServingPrimaryMidamble(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPrimaryMidamble);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The null and InContext tests short-circuit before Value is read. For example, with
            // midamble 7 in context, a new 7 sends nothing and a new 8 sends a new element.
            if (LatestTdscdmaServingPrimaryMidamble == null ||
                !LatestTdscdmaServingPrimaryMidamble.InContext ||
                LatestTdscdmaServingPrimaryMidamble.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }
        #endregion

        #region Properties
        protected TdscdmaServingPrimaryMidamble LatestTdscdmaServingPrimaryMidamble
        {
            get { return tdscdmaServingPrimaryMidamble; }
            private set { tdscdmaServingPrimaryMidamble = value; }
        }
        #endregion

        #region Private Helper Methods
        /// <summary>
        /// This is the only place a valued element is built, so the cache is always assigned before
        /// Send.
        /// </summary>
        private void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaServingPrimaryMidamble = new TdscdmaServingPrimaryMidamble(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingPrimaryMidamble);
        }
        #endregion
    }
}
