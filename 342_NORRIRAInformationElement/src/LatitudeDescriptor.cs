/*
 * Singleton descriptor for Latitude values stored as double. It offers DecimalDegree with the
 * Minute option, DMS with the Second option, and DMSDecimal. Every unit shares the green range -90
 * to 90. Contracts are rebuilt as Latitude elements.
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
    [Description(IEIdentities.Latitude)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [MiscCategory(MiscCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [MeasurementCategory(MeasurementCategory.Network)]
    public sealed partial class LatitudeDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly LatitudeDescriptor ThisInstance;

        public static LatitudeDescriptor Instance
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
            unitDescriptor.ValueRange.Set(-90, 90, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            // The number passes through unchanged for every unit pair. For example, 59.5 stays
            // 59.5 whether the target is DMS or DecimalDegree. Unit-specific output is left to
            // Latitude.ToString, which passes the unit to the value.
            newValue = sourceValue;
            return true;
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // This is an explicit cast: a contract of another type throws InvalidCastException.
            return new Latitude((InformationElementContract<double?>)informationElementContract);
        }

        static LatitudeDescriptor()
        {
            // The static constructor creates the single instance.
            ThisInstance = new LatitudeDescriptor();
        }
    }
}
