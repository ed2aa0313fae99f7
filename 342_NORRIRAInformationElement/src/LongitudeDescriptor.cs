/*
 * Singleton descriptor for Longitude values stored as double. It registers the same three units as
 * the latitude descriptor, DecimalDegree, DMS and DMSDecimal, but with a green range of -180 to
 * 180. Contracts are rebuilt as Longitude elements.
 */
using System;
using System.Windows.Media;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [Description(IEIdentities.Longitude)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [MiscCategory(MiscCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [MeasurementCategory(MeasurementCategory.Network)]
    public sealed partial class LongitudeDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly LongitudeDescriptor ThisInstance;

        public static LongitudeDescriptor Instance
        {
            get { return ThisInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.DecimalDegree, UnitOptions.Minute);
            Add(Unit.DMS, UnitOptions.Second);
            Add(Unit.DMSDecimal);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The same range is applied to whichever unit is being prepared.
            unitDescriptor.ValueRange.Set(-180, 180, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            // Values are copied across unchanged, so 18.07 stays 18.07 in any target unit.
            newValue = sourceValue;
            return true;
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The contract is cast explicitly, so a contract of another type throws
            // InvalidCastException.
            return new Longitude((InformationElementContract<double?>)informationElementContract);
        }

        static LongitudeDescriptor()
        {
            // The static constructor builds the instance returned by Instance.
            ThisInstance = new LongitudeDescriptor();
        }
    }
}
