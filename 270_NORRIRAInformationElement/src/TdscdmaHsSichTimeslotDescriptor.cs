/*
 * Describes the HS-SICH timeslot element: TD-SCDMA, Radio category, one index accessor. It
 * registers a single unitless unit and bounds its values by 0 and 6. One shared instance is
 * created in the static constructor and exposed through Instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Description of TdscdmaHsSichTimeslotDescriptor.
    /// </summary>
    ///
    [MiscCategory(MiscCategory.Radio)]
    [Description(InformationElementIdentity.TdscdmaHsSichTimeslot)]
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Index)]
    public sealed partial class TdscdmaHsSichTimeslotDescriptor :
        ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static readonly TdscdmaHsSichTimeslotDescriptor OnlyInstance;

        static TdscdmaHsSichTimeslotDescriptor()
        {
            OnlyInstance = new TdscdmaHsSichTimeslotDescriptor();
        }

        public static TdscdmaHsSichTimeslotDescriptor Instance
        {
            get { return OnlyInstance; }
        }

        /// <summary>
        /// Only Unit.None is added, with default options.
        /// </summary>
        protected override void OnAddUnits()
        {            Add(Unit.None, UnitOptions.Default);
        }

        /// <summary>
        /// Every timeslot unit gets value range bounds 0 and 6.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {            unitDescriptor.ValueRange.Set(0, 6);
        }
    }
}
