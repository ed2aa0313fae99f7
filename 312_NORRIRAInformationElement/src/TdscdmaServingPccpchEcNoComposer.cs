/*
 * Builds TdscdmaServingPccpchEcNo elements from values a subclass supplies, sends them and
 * remembers the last one sent. Create sends every value, repeats included. CreateOutOfContext
 * sends an element without a value only when the latest element exists and is in context, so
 * calling it before any Create sends nothing.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingPccpchEcNo)]
    public abstract class TdscdmaServingPccpchEcNoComposer : Composer
    {
        private TdscdmaServingPccpchEcNo latestTdscdmaServingPccpchEcNo;

        protected TdscdmaServingPccpchEcNoComposer()
        { }

        protected void Create(UtcTime utcTime, EcNo value) {
            // Assigned before Send so a later CreateOutOfContext tests this element as the latest.
            LatestTdscdmaServingPccpchEcNo = new TdscdmaServingPccpchEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingPccpchEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime) 
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaServingPccpchEcNo))
            {
                // Built without a value. It replaces the latest element, so the guard on the next
                // call tests this one.
                LatestTdscdmaServingPccpchEcNo = new TdscdmaServingPccpchEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingPccpchEcNo);
            }
        }

        protected TdscdmaServingPccpchEcNo LatestTdscdmaServingPccpchEcNo
        {
            get { return latestTdscdmaServingPccpchEcNo; }
            private set { latestTdscdmaServingPccpchEcNo = value; }
        }
    }
}
