/*
 * Describes an LTE scanning information element whose contract is an array of nullable doubles,
 * read per element instance by a DivideByTotal accessor. One shared instance is built by the
 * static constructor and returned through Instance. FromContract rebuilds the element from a
 * received contract. A single unitless unit is registered with bounds 0 to 100, and OnPrepareUnit
 * sets the same range on that unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultiplePropertyAccessor(PropertyAccessorType.DivideByTotal, InformationElementDimensionIdentity.InformationElementInstance)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.EpsMimoScannedRsChannelMatrixCinr)]
    public sealed partial class EpsMimoScannedRsChannelMatrixCinrDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Sole instance, created once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EpsMimoScannedRsChannelMatrixCinrDescriptor OneAndOnlyInstance;
        static EpsMimoScannedRsChannelMatrixCinrDescriptor()
        {
            OneAndOnlyInstance = new EpsMimoScannedRsChannelMatrixCinrDescriptor();
        }
        public static EpsMimoScannedRsChannelMatrixCinrDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not the nullable-double array form named in the
            // ContractType attribute.
            return new EpsMimoScannedRsChannelMatrixCinr((InformationElementContract<double?[]>)contract);
        }
        protected override void OnAddUnits()
        {
            // Bounds 0.0 to 100 must stay equal to the range set in OnPrepareUnit.
            this.Add(Unit.None, 0.0, 100, UnitOptions.Minimum | UnitOptions.Maximum);
        }
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 100);
        }
    }
}
