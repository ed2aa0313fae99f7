// Written: the HS-SICH sibling of HspaHsScchMidambleConfigurationDescriptor.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleConfigurationComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaHsSichMidambleConfiguration)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Channel)]
    [MiscCategory(MiscCategory.QualityParameter)]
    public sealed partial class HspaHsSichMidambleConfigurationDescriptor : ConcreteInformationElementDescriptor<int>
    {
        static readonly HspaHsSichMidambleConfigurationDescriptor OnlyInstance = new HspaHsSichMidambleConfigurationDescriptor();
        public static HspaHsSichMidambleConfigurationDescriptor Instance { get { return OnlyInstance; } }

        protected override void OnAddUnits()
        {
            Add(Unit.Number, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values range from 0 to 6. The accessor exposes one value for each channel, read by
            // key from the element's list.
            unitDescriptor.ValueRange.Set(0, 6);
        }
    }
}
