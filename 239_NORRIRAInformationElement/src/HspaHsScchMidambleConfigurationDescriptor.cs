/*
 * Registers the descriptor for the HSPA midamble configuration element as a single shared
 * instance. Its attributes declare get access across multiple values keyed by the Channel
 * dimension. It also declares one Number unit whose value range is set to 0 through 6 when the
 * unit is prepared.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaHsScchMidambleConfiguration)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Channel)]
    [MiscCategory(MiscCategory.QualityParameter)]
    public sealed partial class HspaHsScchMidambleConfigurationDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static readonly field is initialized once per type, and Instance returns that same
        /// object on every call.
        /// </summary>
        static readonly HspaHsScchMidambleConfigurationDescriptor OnlyInstance = new HspaHsScchMidambleConfigurationDescriptor();
        public static HspaHsScchMidambleConfigurationDescriptor Instance { get { return OnlyInstance; } }

        protected override void OnAddUnits()
        {
            // Number is the only unit this descriptor adds, with default options.
            Add(Unit.Number, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Bounds for the Number unit are set here, when the framework prepares it, rather than
            // in the Add call.
            unitDescriptor.ValueRange.Set(0, 6);
        }
    }
}
