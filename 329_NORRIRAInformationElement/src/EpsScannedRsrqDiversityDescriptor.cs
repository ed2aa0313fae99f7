/*
 * Supplies the single descriptor for the RSRQ diversity element. It builds on
 * EpsRsrqDescriptorBase and declares a dictionary contract of doubles whose keys span four
 * dimensions: carrier frequency, synchronization signal, RSRQ antenna count and antenna index, at
 * positions 0 to 3. FromContract turns such a contract back into an element.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Contract;
    using global::NORRIRA.Refinement.InformationElement;
    
    /// <summary>
    /// Represents the describing information on a InformationElement of the type <see cref="EpsScannedRsrqDiversity"/>.
    /// </summary>
    [Description(InformationElementIdentities.EpsScannedRsrqDiversity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensions.EpsScannedCarrierFrequency)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensions.EpsScannedSynchronizationSignal)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 2, InformationElementDimensions.RsrqDiversityAntennaCount)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 3, InformationElementDimensions.RsrqDiversityAntennaIndex)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed class EpsScannedRsrqDiversityDescriptor : EpsRsrqDescriptorBase
    {
        /// <summary>
        /// Created once at type initialisation; because the constructor is private, Instance is the
        /// only access.
        /// </summary>
        private static readonly EpsScannedRsrqDiversityDescriptor OneAndOnlyInstance = new EpsScannedRsrqDiversityDescriptor();

        /// <summary>
        /// Unlike the RSRP descriptor, this constructor passes no argument to its base, so the
        /// base's parameterless constructor runs before Initialize.
        /// </summary>
        private EpsScannedRsrqDiversityDescriptor()
        {
            Initialize();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static EpsScannedRsrqDiversityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        
        /// <inheritdoc/>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must match the ContractType attribute, or InvalidCastException is thrown.
            return new EpsScannedRsrqDiversity((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }
    }
}
