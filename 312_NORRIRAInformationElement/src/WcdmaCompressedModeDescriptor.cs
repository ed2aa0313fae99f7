/*
 * Describes WcdmaCompressedMode through one shared instance. It registers a text unit bounded to 0
 * to 1 and sets the same value range. It also rebuilds elements from int contracts, the type
 * WcdmaCompressedMode.ToContract builds.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaCompressedMode)]
    [ContractType(typeof(InformationElementContract<int>))]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Sample)]
    [Group(GroupCategory.NetworkStatus)]
    [MiscCategory(MiscCategory.Other)]
    public sealed partial class WcdmaCompressedModeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once by the static field initializer; Instance always hands out this object.
        /// </summary>
        private static readonly WcdmaCompressedModeDescriptor OneAndOnlyInstance = new WcdmaCompressedModeDescriptor();

        public static WcdmaCompressedModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The bounds 0 and 1 are the only values ConvertToInt32 produces: 0 for false and 1
            // for true.
            Add(Unit.text, 0, 1, UnitOptions.IgnoreNullValue);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Repeats the bounds from OnAddUnits, so changing one without the other leaves the
            // unit and its value range disagreeing.
            unitDescriptor.ValueRange.Set(0, 1);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // This cast must agree with the ContractType attribute; any other contract type throws
            // InvalidCastException.
            return new WcdmaCompressedMode((InformationElementContract<int>)informationElementContract);
        }
    }
}
