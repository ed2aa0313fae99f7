namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using Business;

    using DataModel;

    using Domain.Refinement;
    using Domain.Refinement.Contract;

    using IdentityRepository;

    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    ///   Descriptor for Wcdma detected neighbor P-CPICH RSCP sum
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Detected)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCpichRscpSum)]
    [MultiplePropertyAccessor(PropertyAccessorType.Wcdma, InformationElementDimensionIdentity.Neighbors)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class WcdmaDetectedNeighborCpichRscpSumDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly WcdmaDetectedNeighborCpichRscpSumDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static WcdmaDetectedNeighborCpichRscpSumDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        ///   Generate a Wcdma detected neighbor P-CPICH RSCP sum Information Element from a contract.
        /// </summary>
        /// <param name="informationElementContract"> The contract </param>
        /// <returns> An instance of an Information Element </returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is
            // InformationElementContract<double?[]>, the type named in the ContractType attribute.
            // Change both together.
            return new WcdmaDetectedNeighborCpichRscpSum((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static WcdmaDetectedNeighborCpichRscpSumDescriptor()
        {
            // Because the static constructor is explicit, the runtime runs it exactly once, on
            // first use of the type, so every caller shares one descriptor.
            OneAndOnlyInstance = new WcdmaDetectedNeighborCpichRscpSumDescriptor();
        }
    }

    /// <summary>
    ///   Composer class for WCDMA Detected Neighbor P-CPICH RSCP SUM.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCpichRscpSum)]
    public abstract class WcdmaDetectedNeighborCpichRscpSumComposer : Composer
    {
        #region instance variables

        /// <summary>
        /// Local instance variabel for the measurement information element
        /// </summary>
        private WcdmaDetectedNeighborCpichRscpSum wcdmaDetectedNeighborCpichRscpSum;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the WcdmaDetectedNeighborCpichRscpSumComposer class.
        /// </summary>
        protected WcdmaDetectedNeighborCpichRscpSumComposer()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets LatestWcdmaDetectedNeighborCpichRscpSum information element.
        /// </summary>
        protected WcdmaDetectedNeighborCpichRscpSum LatestWcdmaDetectedNeighborCpichRscpSum
        {
            get
            {
                return this.wcdmaDetectedNeighborCpichRscpSum;
            }

            private set
            {
                this.wcdmaDetectedNeighborCpichRscpSum = value;
            }
        }

        #endregion

        #region methods

        /// <summary>
        ///   Creates an Wcdma detected neighbor P-CPICH RSCP sum information element.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The Wcdma Detected neighbor P-CPICH RSCP sum</param>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            // The element is stored as the latest before it is sent, so CreateOutOfContext can
            // tell whether an in-context reading was published. Every call sends, even when the
            // value has not changed.
            this.LatestWcdmaDetectedNeighborCpichRscpSum = new WcdmaDetectedNeighborCpichRscpSum(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaDetectedNeighborCpichRscpSum);
        }

        /// <summary>
        /// Create a out of context information element and send it.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or while the latest element is already out
            // of context. Repeated calls therefore publish at most one out-of-context element in a
            // row.
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCpichRscpSum))
            {
                    this.LatestWcdmaDetectedNeighborCpichRscpSum = new WcdmaDetectedNeighborCpichRscpSum(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestWcdmaDetectedNeighborCpichRscpSum);
            }
        }

        #endregion
    }
}
