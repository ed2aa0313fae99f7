/*
 * Describes the TD-SCDMA HS-PDSCH timeslot code count as one shared descriptor, with values
 * accessed per timeslot by identity and version. Its two overrides register plain numbers as the
 * main unit and give that unit its value range.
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
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaTimeslotCodeCountHsPdsch)]
    [MultiplePropertyAccessor(PropertyAccessorType.IdentityAndVersion, InformationElementDimensionIdentity.Timeslot)]
    public sealed partial class TdscdmaTimeslotCodeCountHsPdschDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        ///     One and only instance.
        /// </summary>
        private static readonly TdscdmaTimeslotCodeCountHsPdschDescriptor OneAndOnlyInstance = new TdscdmaTimeslotCodeCountHsPdschDescriptor();

        /// <summary>
        ///     Gets one and only instance.
        /// </summary>
        public static TdscdmaTimeslotCodeCountHsPdschDescriptor Instance
        {
            // The static field is built once when the type is first used, so every caller gets the
            // same descriptor.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        ///     On add units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Number is the only unit added, and it is marked Main.
            Add(Unit.Number, UnitOptions.Main);
        }

        /// <summary>
        ///     On prepare unit.
        /// </summary>
        /// <param name="unitDescriptor">
        ///     The unit descriptor.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Code counts from 0 through 16 fall in the green range. Unlike the spreading factor
            // range, which starts at 1, a count of 0 is in range.
            unitDescriptor.ValueRange.Set(0, 16, Colors.Green);
        }
    }
}
