/*
 * Describes the TD-SCDMA downlink timeslot count as one shared descriptor read as a single value
 * rather than per timeslot. It registers plain numbers as the main unit with a range of 1 to 6.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Protocol)]
    [Description(InformationElementIdentity.TdscdmaTimeslotCountDownlink)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.IdentityAndVersion)]
    public sealed partial class TdscdmaTimeslotCountDownlinkDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        ///     The m instance.
        /// </summary>
        private static readonly TdscdmaTimeslotCountDownlinkDescriptor m_instance = new TdscdmaTimeslotCountDownlinkDescriptor();

        /// <summary>
        ///     Gets Instance.
        /// </summary>
        public static TdscdmaTimeslotCountDownlinkDescriptor Instance
        {
            // Every caller gets the one instance created when the type is initialised.
            get { return m_instance; }
        }
        
        /// <summary>
        /// The on add units.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Number, UnitOptions.Main);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<Int32> unitDescriptor)
        {
            // Counts from 1 through 6 lie in the green range, and a count of 0 falls outside it.
            unitDescriptor.ValueRange.Set(1, 6, Colors.Green);
        }
    }
}
