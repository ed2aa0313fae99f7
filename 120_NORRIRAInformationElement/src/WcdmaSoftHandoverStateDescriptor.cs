/*
 * Provides the single shared descriptor for the byte soft-handover-state element. It binds the
 * element to InformationElementContract<byte> with a direct accessor and declares its native unit
 * range.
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
    [Description(InformationElementIdentity.WcdmaSoftHandoverState)]
    [ContractType(typeof(InformationElementContract<byte>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Protocol)]
    [Group(GroupCategory.ServingChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Direct)]
    public sealed partial class WcdmaSoftHandoverStateDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once by the static constructor; Instance returns this same object.
        /// </summary>
        private static readonly WcdmaSoftHandoverStateDescriptor OneAndOnlyInstance;

        static WcdmaSoftHandoverStateDescriptor()
        {
            OneAndOnlyInstance = new WcdmaSoftHandoverStateDescriptor();
        }

        public static WcdmaSoftHandoverStateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the byte contract named in ContractType and throws
            // InvalidCastException for any other.
            return new WcdmaSoftHandoverState((InformationElementContract<byte>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // The casts make the bounds byte so they match the descriptor's type argument; the
            // native default unit spans 0 to 3.
            Add(Unit.NativeValue, (byte)0, (byte)3, UnitOptions.IsDefault | UnitOptions.IsNative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Must stay equal to the range added in OnAddUnits.
            unitDescriptor.ValueRange.Set((byte)0, (byte)3);
        }
    }
}
