/*
 * Keeps the last scanned-UARFCN element it built and sends each one. Create always builds, stores
 * and sends an element from the given sequence, with no check for null or empty.
 * CreateOutOfContext sends a value-less replacement only when the stored latest is non-null and in
 * context by IsNotNullAndInContext.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using System.Collections.Generic;

    [ComposesInformationElement(IE.TdscdmaScannedUarfcn)]
    public abstract class TdscdmaScannedUarfcnComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            // The sequence goes to the element's constructor as it is. If it is lazy, any
            // enumeration is left to that constructor.
            this.LatestTdscdmaScannedUarfcn = new TdscdmaScannedUarfcn(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaScannedUarfcn);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestTdscdmaScannedUarfcn))
            {
                this.LatestTdscdmaScannedUarfcn = new TdscdmaScannedUarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaScannedUarfcn);
            }
        }

        protected TdscdmaScannedUarfcn LatestTdscdmaScannedUarfcn { get; private set; }
    }

    
}
