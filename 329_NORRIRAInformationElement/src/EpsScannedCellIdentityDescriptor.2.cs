namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an descriptor for and information element of type <see cref="int"/>.
    /// </summary>
    [ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int,int>>))]
    [Description(InformationElementIdentity.EpsScannedCellIdentity)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Manual, 0, InformationElementDimensionIdentity.ReceiverChannelNumber)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Manual, 1, InformationElementDimensionIdentity.PhysicalCellId)]
    public sealed partial class EpsScannedCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsScannedCellIdentityDescriptor OneAndOnlyInstance = new EpsScannedCellIdentityDescriptor();

        /// <summary>
        /// Gets a singleton shared instance of this class.
        /// </summary>
        public static EpsScannedCellIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Converts from a <see cref="InformationElementContract"/> object to an <see cref="InformationElement"/> object.
        /// </summary>
        /// <param name="contract">
        /// A <see cref="InformationElementContract"/> object.
        /// </param>
        /// <returns>
        /// An <see cref="InformationElement"/> object.
        /// </returns>
        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new EpsScannedCellIdentity((InformationElementContract<System.Collections.Generic.IDictionary<int,int>>)contract);
        }

        /// <summary>
        /// Adds this <see cref="InformationElementDescriptor{TValue}"/>'s supported
        /// units to the <see cref="InformationElementDescriptor{TValue}.SupportedUnits"/> collection.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Default, 0, 503, UnitOptions.ConvertAndQuantify);
        }

        /// <summary>
        /// Prepares the specified <see cref="UnitDescriptor{TValue}"/> object.
        /// </summary>
        /// <param name="unitDescriptor">
        /// An <see cref="UnitDescriptor{TValue}"/> object.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 503);
        }
    }
}
