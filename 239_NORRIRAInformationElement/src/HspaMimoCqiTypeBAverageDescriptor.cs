/*
 * Describes the MIMO CQI type B average as a single double value with no dimensions, exposed
 * through one shared Instance. Its only unit, Unit.Unknown, and its value range both run from 0 to
 * 30, the same bounds that HspaMimoCqiTypeBAverage.IsElementValid accepts.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(HspaInformationElementIdentity.MimoCqiTypeBAverage)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MeasurementCategory(MeasurementCategory.L1)]
    [MiscCategory(MiscCategory.NetworkCapacity)]
    [Group(GroupCategory.HS)]
    [SinglePropertyAccessor(PropertyAccessorType.Any)]
    public sealed partial class HspaMimoCqiTypeBAverageDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly HspaMimoCqiTypeBAverageDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeBAverageDescriptor();

        public static HspaMimoCqiTypeBAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Unknown, 0.0, 30.0, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Kept equal to the unit bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0.0, 30.0);
        }
    }
}
