namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides a network search UARFCN description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaNetworkSearchUarfcn)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.NetworkSearch)]
    public sealed partial class WcdmaNetworkSearchUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaNetworkSearchUarfcnDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaNetworkSearchUarfcnDescriptor OneAndOnlyInstance = new WcdmaNetworkSearchUarfcnDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaNetworkSearchUarfcnDescriptor"/> class.
        /// </summary>
        public static WcdmaNetworkSearchUarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates a new <see cref="WcdmaNetworkSearchUarfcn"/> from the 
        /// specified information element contract.
        /// </summary>
        /// <param name="contract">The <see cref="WcdmaNetworkSearchUarfcn"/> as a contract.</param>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaNetworkSearchUarfcn((InformationElementContract<short?[]>)contract);
        }

        /// <summary>
        /// Called when units has to be added.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Default, 0, 16383, UnitOptions.None | UnitOptions.IntegerBased);
        }

        /// <summary>
        /// Called when a unit has to be prepared.
        /// </summary>
        /// <param name="unitDescriptor">The unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383);
        }
    }
}
