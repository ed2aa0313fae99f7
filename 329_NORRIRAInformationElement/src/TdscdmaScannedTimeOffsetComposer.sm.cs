/*
 * Keeps the last time-offset element it built and sends each one. Create builds, stores and sends
 * an element that carries the given dictionary. CreateOutOfContext replaces and sends a value-less
 * element only while the stored latest is non-null and in context by IsNotNullAndInContext, so
 * before any Create it does nothing.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;

    [ComposesInformationElement(IE.TdscdmaScannedTimeOffset)]
    public abstract class TdscdmaScannedTimeOffsetComposer : Composer
    {
        protected void Create(UtcTime utcTime, System.Collections.Generic.IDictionary<int, int> value)
        {
            // The dictionary goes to the constructor as given, with no check for null or empty.
            this.LatestTdscdmaScannedTimeOffset = new TdscdmaScannedTimeOffset(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaScannedTimeOffset);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestTdscdmaScannedTimeOffset))
            {
                this.LatestTdscdmaScannedTimeOffset = new TdscdmaScannedTimeOffset(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaScannedTimeOffset);
            }
        }

        protected TdscdmaScannedTimeOffset LatestTdscdmaScannedTimeOffset { get; private set; }
    }

    
}
