/*
 * Base for composers that emit CdmaRxState elements from int values. A new element is sent only
 * for the first value, after an out-of-context element, or when the value differs from
 * LatestCdmaRxState. CreateOutOfContext sends an element built without a value only once after an
 * in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CDMA_RX_STATE)]
    public abstract class CdmaRxStateComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaRxState != null && this.LatestCdmaRxState.InContext)
            {
                this.LatestCdmaRxState = new CdmaRxState(utcTime, ProviderInstanceIdentity);
                Send(this.LatestCdmaRxState);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Short-circuit order keeps Value from being read on null or on an element built
            // without a value.
            if (this.LatestCdmaRxState == null || this.LatestCdmaRxState.InContext == false ||
                this.LatestCdmaRxState.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaRxState = new CdmaRxState(utcTime, ProviderInstanceIdentity, value);
                Send(this.LatestCdmaRxState);
            }
        }

        protected CdmaRxState LatestCdmaRxState
        {
            get;
            private set;
        }
    }
}
