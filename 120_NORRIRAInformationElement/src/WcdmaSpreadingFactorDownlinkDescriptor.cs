/*
 * Supplies the single shared descriptor for the short downlink spreading factor. It binds the
 * element to InformationElementContract<short> with a direct accessor, rebuilds elements in
 * FromContract and declares the native unit range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaSpreadingFactorDownlink)]
    [ContractType(typeof(InformationElementContract<short>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Protocol)]
    [Group(GroupCategory.ServingChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Direct)]
    public sealed partial class WcdmaSpreadingFactorDownlinkDescriptor
        : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Set once in the static constructor and exposed through Instance.
        /// </summary>
        private static readonly WcdmaSpreadingFactorDownlinkDescriptor OneAndOnlyInstance;

        static WcdmaSpreadingFactorDownlinkDescriptor()
        {
            OneAndOnlyInstance = new WcdmaSpreadingFactorDownlinkDescriptor();
        }

        public static WcdmaSpreadingFactorDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException if handed a contract for another value type.
            return new WcdmaSpreadingFactorDownlink((InformationElementContract<short>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // The native default unit spans 1 to 512, with short casts so the bounds match the
            // descriptor's type argument.
            Add(Unit.NativeValue, (short)1, (short)512, UnitOptions.IsDefault | UnitOptions.IsNative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Repeats the OnAddUnits bounds; the two must change together.
            unitDescriptor.ValueRange.Set((short)1, (short)512);
        }
    }
}
