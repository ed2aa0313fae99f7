/*
 * Gathers peak Eb/Io readings as doubles keyed by frequency channel and pilot index and publishes
 * them as a WcdmaScannedPeakEbIo element. A round runs Reset, then AddValue per reading, then
 * CreateInformationElement, and these calls share the working dictionary and the cached latest
 * element. With no readings the round falls back to CreateOutOfContext. That method sends an
 * out-of-context element only when IsNotNullAndInContext accepts the cached one.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedPeakEbIo)]
    public abstract class WcdmaScannedPeakEbIoComposer : Composer
    {
        private Dictionary<int, double> workingContainer = new Dictionary<int, double>();

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        /// <param name="uarfcnIndex">Provide the UARFCN index for the IE being composed.</param>
        /// <param name="pilotIndex">Provide the pilot index for the IE being composed.</param>
        /// <param name="value">Provide the value to contain</param>
        protected void AddValue(int uarfcnIndex, int pilotIndex, double value)
        {
            var descriptor = WcdmaScannedPeakEbIoDescriptor.Instance;
            var coordinate = new []{uarfcnIndex, pilotIndex};

            // The coordinate order must match the descriptor's dimensions, with the frequency
            // channel at index 0 and the PN code at index 1. A pair that fails verification is
            // skipped without any error.
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                this.workingContainer[key] = value;
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestWcdmaScannedPeakEbIo = new WcdmaScannedPeakEbIo(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestWcdmaScannedPeakEbIo); 
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Once an out-of-context element is sent, it becomes the cached element that this
            // check tests. This stops repeated empty rounds from sending it again.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaScannedPeakEbIo))
            {
                this.LatestWcdmaScannedPeakEbIo = new WcdmaScannedPeakEbIo(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaScannedPeakEbIo);
            }
        }

        /// <summary>
        /// The history cache for this IE type.
        /// </summary>
        protected WcdmaScannedPeakEbIo LatestWcdmaScannedPeakEbIo { get; private set; }
    }
}
