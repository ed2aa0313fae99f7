/*
 * Keeps the last SIR element it built and sends each new one. Create always builds and sends a
 * valued element and stores it as the latest. CreateOutOfContext sends a value-less element only
 * when the stored latest is non-null and in context by IsNotNullAndInContext, so it sends nothing
 * before the first Create.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;

    [ComposesInformationElement(IE.TdscdmaScannedSir)]
    public abstract class TdscdmaScannedSirComposer : Composer
    {
        protected void Create(UtcTime utcTime, System.Collections.Generic.IDictionary<int, double> value)
        {
            // The latest is stored before Send so that later CreateOutOfContext calls test this
            // element.
            this.LatestTdscdmaScannedSir = new TdscdmaScannedSir(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaScannedSir);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestTdscdmaScannedSir))
            {
                this.LatestTdscdmaScannedSir = new TdscdmaScannedSir(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaScannedSir);
            }
        }

        protected TdscdmaScannedSir LatestTdscdmaScannedSir { get; private set; }
    }

    
}
