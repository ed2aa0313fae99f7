using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Reflects a description of the
    /// <see cref="WcdmaScannedSschEc"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WcdmaScannedSschEc)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Container,
        0,
        InformationElementDimensionIdentity.PilotIndex)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Container,
        1,
        InformationElementDimensionIdentity.UarfcnIndex)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    public sealed partial class
        WcdmaScannedSschEcDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaScannedSschEcDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance
        /// </summary>
        public static WcdmaScannedSschEcDescriptor
            Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// From the contract object.
        /// </summary>
        /// <param name="informationElementContract">The contract object.
        /// </param>
        /// <returns>The new instance of database entity.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement
           FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaScannedSschEc(
(InformationElementContract<IDictionary<int, double>>) informationElementContract);
        }

        /// <summary>
        /// Create the one and only instance.
        /// </summary>
        static WcdmaScannedSschEcDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedSschEcDescriptor();
        }
    }
}
