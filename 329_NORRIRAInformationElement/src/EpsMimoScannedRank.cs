/*
 * Publishes three scanned MIMO rank measurements from one composer: estimated rank for 2x2,
 * estimated rank for 2x4, and the rank type, each as a dictionary keyed by integer. Each
 * measurement has its own Latest property and its own pair of methods. The plain create method
 * sends every value without a check, and the OutOfContext method sends an empty element only when
 * that measurement's last element was in context. The pairs share no state, so one measurement can
 * go out of context while the others keep reporting. The only descriptor here is for the 2x2 rank,
 * with values bounded to 1–2.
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

    /// <summary>
    /// Each of the three attributes corresponds to one of the three Latest properties below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedEstimatedRank2X2)]
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedEstimatedRank2X4)]
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedRankType)]

    public abstract class EpsMimoScannedEstimatedRankComposer : Composer
    {
        /// <summary>
        /// Sends on every call, even when the dictionary equals the previous one.
        /// </summary>
        protected void CreateRank2X2(UtcTime utcTime, IReadOnlyDictionary<int, byte> value)
        {
            this.LatestEpsMimoScannedEstimatedRank2X2 = new EpsMimoScannedEstimatedRank2X2(
                utcTime,
                this.ProviderInstanceIdentity,
                value);
            this.Send(this.LatestEpsMimoScannedEstimatedRank2X2);
        }

        protected void CreateRank2X2OutOfContext(UtcTime utcTime)
        {
            // Sends nothing when no 2x2 element has been sent yet or the last one is already out
            // of context, so a second call in a row is silent.
            if (this.LatestEpsMimoScannedEstimatedRank2X2.IsNotNullAndInContext())
            {
                this.LatestEpsMimoScannedEstimatedRank2X2 = new EpsMimoScannedEstimatedRank2X2(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedEstimatedRank2X2);
            }
        }

        /// <summary>
        /// Used only by CreateRank2X2 and CreateRank2X2OutOfContext. The 2x4 and rank-type
        /// properties are tracked separately.
        /// </summary>
        protected EpsMimoScannedEstimatedRank2X2 LatestEpsMimoScannedEstimatedRank2X2 { get; private set; }

        protected void CreateRank2X4(UtcTime utcTime, IReadOnlyDictionary<int, byte> value)
        {
            this.LatestEpsMimoScannedEstimatedRank2X4 = new EpsMimoScannedEstimatedRank2X4(
                utcTime,
                this.ProviderInstanceIdentity,
                value);
            this.Send(this.LatestEpsMimoScannedEstimatedRank2X4);
        }

        protected void CreateRank2X4OutOfContext(UtcTime utcTime)
        {
            // The same guard as for 2x2, applied to the 2x4 element alone.
            if (this.LatestEpsMimoScannedEstimatedRank2X4.IsNotNullAndInContext())
            {
                this.LatestEpsMimoScannedEstimatedRank2X4 = new EpsMimoScannedEstimatedRank2X4(
                    utcTime,
                    this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedEstimatedRank2X4);
            }
        }

        protected EpsMimoScannedEstimatedRank2X4 LatestEpsMimoScannedEstimatedRank2X4 { get; private set; }

        /// <summary>
        /// The values are enumeration members, and the rank-type element later formats them through
        /// StringValue.
        /// </summary>
        protected void CreateRankType(UtcTime utcTime, IReadOnlyDictionary<int, EpsMimoScannedEstimatedRankTypeValue> value)
        {
            this.LatestEpsMimoScannedEstimatedRankType = new EpsMimoScannedEstimatedRankType(
                utcTime,
                this.ProviderInstanceIdentity,
                value);
            this.Send(this.LatestEpsMimoScannedEstimatedRankType);
        }

        protected void CreateRankTypeOutOfContext(UtcTime utcTime)
        {
            // Only the rank-type element is affected, and the two rank elements keep their current
            // state.
            if (this.LatestEpsMimoScannedEstimatedRankType.IsNotNullAndInContext())
            {
                this.LatestEpsMimoScannedEstimatedRankType = new EpsMimoScannedEstimatedRankType(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedEstimatedRankType);
            }
        }

        protected EpsMimoScannedEstimatedRankType LatestEpsMimoScannedEstimatedRankType { get; private set; }
    }

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 1, InformationElementDimensionIdentity.EpsScannedPhysicalCellIdentity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.EpsMimoScannedEstimatedRank2X2)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 0, InformationElementDimensionIdentity.EpsScannedEarfcn)]
    public sealed partial class EpsMimoScannedEstimatedRank2X2Descriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Variables

        private static readonly EpsMimoScannedEstimatedRank2X2Descriptor OneAndOnlyInstance =
            new EpsMimoScannedEstimatedRank2X2Descriptor();

        #endregion

        #region Properties

        public static EpsMimoScannedEstimatedRank2X2Descriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract other than the
            // dictionary-of-bytes type named in ContractType.
            return new EpsMimoScannedEstimatedRank2X2(
                (InformationElementContract<IDictionary<int, byte>>)contract);
        }

        protected override void OnAddUnits()
        {
            // The rank bounds start at 1, not 0, and stop at 2. OnPrepareUnit sets the same range.
            this.Add(Unit.Undefined, 1, 2, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 2);
        }
    }
}
