/*
 * Singleton descriptor for Heading values stored as double. It offers Degree, with default
 * options, and Radian. It converts a value between units through the business Heading type. It
 * also rebuilds Heading elements from InformationElementContract<double?> contracts.
 */
using System;
using System.Windows.Media;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [Description(IEIdentities.Heading)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [MeasurementCategory(MeasurementCategory.Network)]
    [MiscCategory(MiscCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class HeadingDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly HeadingDescriptor ThisInstance;

        public static HeadingDescriptor Instance
        {
            get { return ThisInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Degree, UnitOptions.Default);
            Add(Unit.Radian);
        }

        /// <summary>
        /// The 0 to 360 green range is set for whichever unit is being prepared, Radian included.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 360, Colors.Green);
        }

        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            // Wraps the number as a business Heading in its source unit and reads it back in the
            // target unit. The conversion is always reported as successful.
            newValue = new NORRIRA.Business.Positioning.Heading(sourceValue, sourceUnit).ToDouble(newUnit);
            return true;
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // This is an explicit cast, so a contract of any other type throws
            // InvalidCastException.
            return new Heading((InformationElementContract<double?>)informationElementContract);
        }

        static HeadingDescriptor()
        {
            // The static constructor builds the one instance that Instance returns.
            ThisInstance = new HeadingDescriptor();
        }
    }
}
