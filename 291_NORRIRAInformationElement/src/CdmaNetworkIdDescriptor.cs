/*
 * Serves the CDMA network id information element through one shared descriptor, built by the
 * static constructor and returned by Instance. OnAddUnits and OnPrepareUnit both give its only
 * unit, Unit.None, a value range of 0 to 65535. FromContract turns a contract back into a
 * CdmaNetworkId.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;

    [Description(InformationElementIdentity.CdmaNetworkId)]
    [RadioTechnology(RadioTechnology.LTE)]
    [SinglePropertyAccessor(PropertyAccessorType.NotApplicable)]
    [ContractType(typeof(InformationElementContract<short>))]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.OpenSignalingDec2013)]
    [Group(GroupCategory.Default)]
    public sealed partial class CdmaNetworkIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned only by the static constructor and readonly, so every caller of Instance gets
        /// this same object.
        /// </summary>
        private static readonly CdmaNetworkIdDescriptor OneAndOnlyInstance;

        public static CdmaNetworkIdDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is an
            // InformationElementContract<short>, the type CdmaNetworkId.ToContract creates and the
            // ContractType attribute names.
            return new CdmaNetworkId((InformationElementContract<short>)contract);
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

        /// <summary>
        /// Runs once, before the type is first used, so Instance never returns null.
        /// </summary>
        static CdmaNetworkIdDescriptor()
        {
            OneAndOnlyInstance = new CdmaNetworkIdDescriptor();
        }
    }
}
