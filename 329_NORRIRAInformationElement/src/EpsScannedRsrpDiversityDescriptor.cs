/*
 * Supplies the single descriptor for the RSRP diversity element. It builds on
 * EpsRsrpDescriptorBase and declares a dictionary contract of doubles whose keys span four
 * dimensions: carrier frequency, synchronization signal, antenna count and antenna index, at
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
    /// Represents the describing information on a InformationElement of the type <see cref="EpsScannedRsrpDiversity"/>.
    /// </summary>
    [Description(InformationElementIdentities.EpsScannedRsrpDiversity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensions.EpsScannedCarrierFrequency)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensions.EpsScannedSynchronizationSignal)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 2, InformationElementDimensions.RsrpDiversityAntennaCount)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 3, InformationElementDimensions.RsrpDiversityAntennaIndex)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed class EpsScannedRsrpDiversityDescriptor : EpsRsrpDescriptorBase
    {
        /// <summary>
        /// Created once at type initialisation; because the constructor is private, Instance is the
        /// only access.
        /// </summary>
        private static readonly EpsScannedRsrpDiversityDescriptor OneAndOnlyInstance = new EpsScannedRsrpDiversityDescriptor();

        /// <summary>
        /// An empty string goes to the base constructor, which completes before Initialize runs in
        /// this body.
        /// </summary>
        private EpsScannedRsrpDiversityDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static EpsScannedRsrpDiversityDescriptor Instance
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
            return new EpsScannedRsrpDiversity((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }
    }
}
