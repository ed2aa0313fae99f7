/*
 * Describes the LteBandControl element for the LTE radio technology and exposes one shared
 * instance. Attributes declare byte contracts and a proprietary group. FromContract rebuilds an
 * element from a contract. The unit hooks register Unit.None and limit its values to 0 through 2.
 * The descriptor is typed on Int32 while the element stores the enum.
 */
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.DataModel;
    using System;

    [MiscCategory(MiscCategory.VxUE)]
    [MeasurementCategory(MeasurementCategory.Unclassified)]
    [Description(InformationElementIdentity.LteBandControl)]
    [RadioTechnology(RadioTechnology.LTE)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [ContractType(typeof(InformationElementContract<byte>))]
    [Group(GroupCategory.Proprietary)]
    public sealed partial class LteBandControlDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        private static readonly LteBandControlDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The static constructor creates the single instance once, before Instance is first read.
        /// </summary>
        static LteBandControlDescriptor()
        {
            OneAndOnlyInstance = new LteBandControlDescriptor();
        }

        public static LteBandControlDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes a byte contract, the type declared by ContractType. A contract of
            // any other type raises InvalidCastException.
            return new LteBandControl((InformationElementContract<Byte>)contract);
        }

        protected override void OnAddUnits()
        {
            // Only Unit.None is registered, with bounds 0 and 2. This matches the values
            // ToContract lets through unchanged.
            base.Add(Unit.None, 0, 2, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // The prepared unit gets the same 0 to 2 range, so both unit setups agree.
            unitDescriptor.ValueRange.Set(0, 2);
        }
    }
}
