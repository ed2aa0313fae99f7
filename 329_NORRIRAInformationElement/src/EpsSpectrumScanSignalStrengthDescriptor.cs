namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines a descriptor for information elements of type <see cref="ReceivedSignalStrength"/>.
    /// </summary>
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.EpsSpectrumScanSignalStrength)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Numeric, InformationElementDimensionIdentity.Frequency)]
    public sealed partial class EpsSpectrumScanSignalStrengthDescriptor : EpsRssiDescriptorBase
    {
        private static readonly EpsSpectrumScanSignalStrengthDescriptor OneAndOnlyInstance = new EpsSpectrumScanSignalStrengthDescriptor();

        /// <summary>
        /// Gets a singleton shared instance of this class.
        /// </summary>
        public static EpsSpectrumScanSignalStrengthDescriptor Instance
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
            return new EpsSpectrumScanSignalStrength((InformationElementContract<double?[]>)contract);
        }
    }
}
