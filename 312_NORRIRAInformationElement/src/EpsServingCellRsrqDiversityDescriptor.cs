namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the EpsServingCellRsrqDiversity information element.
    /// </summary>
    [Description(InformationElementIdentity.EpsServingCellRsrqDiversity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.MultidimensionalValue, 0, InformationElementDimensionIdentity.EpsServingCellIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.MultidimensionalValue, 1, InformationElementDimensionIdentity.ReceiveAntennaIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.MultidimensionalValue, 2, InformationElementDimensionIdentity.TransmitAntennaNpsIdentity)]
    public sealed partial class EpsServingCellRsrqDiversityDescriptor : EpsRsrqDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly EpsServingCellRsrqDiversityDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsServingCellRsrqDiversityDescriptor"/> class.
        /// </summary>
        static EpsServingCellRsrqDiversityDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellRsrqDiversityDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static EpsServingCellRsrqDiversityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This method is implemented to create an instance of an InformationElement of the corresponding
        /// EpsServingCellRsrqDiversity type.
        /// </summary>
        /// <param name="informationElementContract">
        /// The contract on which to base the information element.
        /// </param>
        /// <returns>
        /// The <see cref="InformationElement"/>.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new EpsServingCellRsrqDiversity((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }
    }
}
