/*
 * Publishes the number of transmit antennas as one byte per integer key, with EARFCN and physical
 * cell identity as its two dimensions. Create sends every value it gets without comparing, while
 * CreateOutOfContext sends only when the last element was in context. The descriptor rebuilds
 * elements from an IDictionary<int, byte> contract and bounds values to 0–4.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedNoOfTransmitAntennas)]
    public abstract class EpsMimoScannedNoOfTransmitAntennasComposer : Composer
    {
        /// <summary>
        /// Unlike the receive-antenna composer, there is no change check here, so calling twice
        /// with equal dictionaries sends two elements.
        /// </summary>
        protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, byte> value)
        {
            this.LatestEpsMimoScannedNoOfTransmitAntennas = new EpsMimoScannedNoOfTransmitAntennas(
                utcTime,
                this.ProviderInstanceIdentity,
                value);
            this.Send(this.LatestEpsMimoScannedNoOfTransmitAntennas);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When the latest element is null or already out of context, nothing is sent, so
            // repeated calls emit a single out-of-context element.
            if (this.LatestEpsMimoScannedNoOfTransmitAntennas.IsNotNullAndInContext())
            {
                this.LatestEpsMimoScannedNoOfTransmitAntennas = new EpsMimoScannedNoOfTransmitAntennas(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedNoOfTransmitAntennas);
            }
        }

        #region Properties

        /// <summary>
        /// The last element sent. CreateOutOfContext reads it, and both methods replace it.
        /// </summary>
        protected EpsMimoScannedNoOfTransmitAntennas LatestEpsMimoScannedNoOfTransmitAntennas { get; private set; }

        #endregion
    }

    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 1, InformationElementDimensionIdentity.EpsScannedPhysicalCellIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 0, InformationElementDimensionIdentity.EpsScannedEarfcn)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsMimoScannedNoOfTransmitAntennas)]
    public sealed partial class EpsMimoScannedNoOfTransmitAntennasDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Variables

        /// <summary>
        /// Created once at type initialization, and Instance always returns it.
        /// </summary>
        private static readonly EpsMimoScannedNoOfTransmitAntennasDescriptor OneAndOnlyInstance =
            new EpsMimoScannedNoOfTransmitAntennasDescriptor();

        #endregion

        #region Properties

        public static EpsMimoScannedNoOfTransmitAntennasDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException when the contract is not the dictionary type named in
            // the ContractType attribute.
            return new EpsMimoScannedNoOfTransmitAntennas(
                (InformationElementContract<IDictionary<int, byte>>)contract);
        }

        protected override void OnAddUnits()
        {
            // Values have no unit and run from 0 to 4, the same range OnPrepareUnit sets.
            this.Add(Unit.Undefined, 0, 4, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4);
        }
    }
}
