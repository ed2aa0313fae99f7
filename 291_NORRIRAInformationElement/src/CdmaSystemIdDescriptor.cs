/*
 * Serves the CDMA system id element through one shared descriptor, built by the static constructor
 * and returned by Instance. Its only unit, Unit.None, is added and prepared with a range of 0 to
 * 65535. FromContract turns a contract holding an int back into a CdmaSystemId.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.CdmaSystemId)]
    [ContractType(typeof(InformationElementContract<int>))]
    [MeasurementCategory(MeasurementCategory.None)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.LTE)]
    [SinglePropertyAccessor(PropertyAccessorType.NotApplicable)]
    [MiscCategory(MiscCategory.OpenSignalingDec2013)]
    public sealed partial class CdmaSystemIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned only by the static constructor and readonly, so all callers share one object.
        /// </summary>
        private static readonly CdmaSystemIdDescriptor OneAndOnlyInstance;

        public static CdmaSystemIdDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // These bounds are set again in OnPrepareUnit, so a change here must be made there
            // too.
            this.Add(Unit.None, 0, 65535, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 65535);
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract other than
            // InformationElementContract<int>, the type CdmaSystemId.ToContract creates.
            return new CdmaSystemId((InformationElementContract<int>)informationElementContract);
        }

        /// <summary>
        /// Runs once, before the type is first used, so Instance never returns null.
        /// </summary>
        static CdmaSystemIdDescriptor()
        {
            OneAndOnlyInstance = new CdmaSystemIdDescriptor();
        }
    }
}
