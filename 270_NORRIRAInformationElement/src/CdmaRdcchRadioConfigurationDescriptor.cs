/*
 * Describes the CdmaRdcchRadioConfiguration element through one shared instance, marked as CDMA
 * and EVDO low-level data that is read as an integer. Its only unit, Unit.Undefined, is limited to
 * 1 through 9 with no decimal places. OnPrepareUnit applies the same bounds to each unit
 * descriptor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaRdcchRadioConfiguration)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    
    public sealed partial class CdmaRdcchRadioConfigurationDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CdmaRdcchRadioConfigurationDescriptor OneAndOnlyInstance = new CdmaRdcchRadioConfigurationDescriptor();

        public static CdmaRdcchRadioConfigurationDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // These bounds must stay in step with the range set in OnPrepareUnit below.
            Add(Unit.Undefined, 1, 9, UnitOptions.ValueRange | UnitOptions.Precision0);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((Byte)1, (Byte)9);
        }
    }
}
