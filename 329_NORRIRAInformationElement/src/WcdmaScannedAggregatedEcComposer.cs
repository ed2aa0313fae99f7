using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    using IdentityRepository;

    /// <summary>
    /// Represents a composer of <see cref="WcdmaScannedAggregatedEc"/>
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedAggregatedEc)]
    public abstract class WcdmaScannedAggregatedEcComposer : Composer
    {        
        #region Protected Interface
        
        // Constructors
        protected WcdmaScannedAggregatedEcComposer()
        {
            workingContainer = new Dictionary<int, ReceivedSignalCodePower>();
        }
        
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
        protected void AddValue(int uarfcnIndex, int pilotIndex, ReceivedSignalCodePower value)
        {            
            var descriptor = WcdmaScannedAggregatedEcDescriptor.Instance;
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
                LatestWcdmaScannedAggregatedEc = new WcdmaScannedAggregatedEc(utcTime, ProviderInstanceIdentity, workingContainer);
                Send(LatestWcdmaScannedAggregatedEc);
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
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedAggregatedEc))
            {
                LatestWcdmaScannedAggregatedEc = new WcdmaScannedAggregatedEc(utcTime, ProviderInstanceIdentity);                 
                Send(LatestWcdmaScannedAggregatedEc);
            }            
        }

        /// <summary>
        /// Gets the latest information element.
        /// </summary>
        protected WcdmaScannedAggregatedEc LatestWcdmaScannedAggregatedEc
        {
            get;
            private set;
        }
        
        #endregion

        #region Implementation

        // Instance Data
        Dictionary<int, ReceivedSignalCodePower> workingContainer;
        #endregion
    }
}
