using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    using IdentityRepository;

    /// <summary>
    /// Represents a composer of <see cref="WcdmaScannedAggregatedEbIo"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedAggregatedEbIo)]
    public abstract class WcdmaScannedAggregatedEbIoComposer : Composer
    {        
        #region Protected Interface

        /// <summary>
        /// Resets a working container used to compose this information element.
        /// </summary>
        protected void Reset()
        {
            workingContainer.Clear();
        }

        /// <summary>
        /// Adds a value to a working container.
        /// </summary>
        /// <param name="uarfcnIndex">
        /// The uarfcn index.
        /// </param>
        /// <param name="pilotIndex">
        /// The pilot index.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>        
        protected void AddValue(int uarfcnIndex, int pilotIndex, double value)
        {
            var descriptor = WcdmaScannedAggregatedEbIoDescriptor.Instance;
            var coordinate = new[] { uarfcnIndex, pilotIndex };
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {                
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);                    
                workingContainer[key] = value;
            }
        }

        /// <summary>
        /// Creates an information element from the data in the working container.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>        
        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (workingContainer.Count > 0)
            {
                LatestWcdmaScannedAggregatedEbIo = new WcdmaScannedAggregatedEbIo(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestWcdmaScannedAggregatedEbIo);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Creates an out of context information element.
        /// </summary>
        /// <param name="utcTime">
        /// The utc time.
        /// </param>        
        protected void CreateOutOfContext(UtcTime utcTime)
        {            
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedAggregatedEbIo))
            {
                LatestWcdmaScannedAggregatedEbIo = new WcdmaScannedAggregatedEbIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedAggregatedEbIo);
            }
        }

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        protected WcdmaScannedAggregatedEbIo LatestWcdmaScannedAggregatedEbIo
        {
            get;
            private set;
        }

        #endregion

        #region Implementation

        // Constructors
        protected WcdmaScannedAggregatedEbIoComposer()
        {
            workingContainer = new Dictionary<int, double>();
        }

        // Instance Data
        Dictionary<int, double> workingContainer;
        #endregion
    }
}
