using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Spreading factors with one property per timeslot. The contract carries them as an
    /// Int32-to-Int32 map.
    /// </summary>
    [MiscCategory(MiscCategory.Protocol)]
    [Description(InformationElementIdentity.TdscdmaTimeslotCodeSpreadingFactor)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.IdentityAndVersion, InformationElementDimensionIdentity.Timeslot)]
    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Int32>>))]
    public sealed partial class TdscdmaTimeslotCodeSpreadingFactorDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        ///     One and only instance.
        /// </summary>
        private static readonly TdscdmaTimeslotCodeSpreadingFactorDescriptor OneAndOnlyInstance = new TdscdmaTimeslotCodeSpreadingFactorDescriptor();

        /// <summary>
        ///     Gets one and only instance.
        /// </summary>
        public static TdscdmaTimeslotCodeSpreadingFactorDescriptor Instance
        {
            // Created once by the static initializer, and shared by every caller.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        ///     Create an information element from the provided contract object.
        /// </summary>
        /// <param name="contract">
        ///     The contract object to create from.
        /// </param>
        /// <returns>
        ///     The information element constructed from the contract.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be the map form declared in ContractType. Any other contract type
            // makes this cast throw InvalidCastException.
            return new TdscdmaTimeslotCodeSpreadingFactor((InformationElementContract<IDictionary<Int32, Int32>>)contract);
        }

        /// <summary>
        ///     Adds unit with unit options.
        /// </summary>
        protected override void OnAddUnits()
        {
            // A plain number is the only unit, and it is also the main one.
            Add(Unit.Number, UnitOptions.Main);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<Int32> unitDescriptor)
        {
            // Spreading factors run from 1 to 16, so this range starts at 1. The code-count ranges
            // start at 0.
            unitDescriptor.ValueRange.Set(1, 16, Colors.Green);
        }
    }
}
