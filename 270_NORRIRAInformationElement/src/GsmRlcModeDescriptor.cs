/*
 * Describes the GSM RLC mode element to the refinement framework as GSM low-level radio-networking
 * data with a single property. A single shared instance registers a unitless base unit and gives
 * it a non-negative value range.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region GsmRlcModeDescriptor

    [Description(InformationElementIdentity.GsmRlcMode)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.RadioNetworking)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor]
    public sealed partial class GsmRlcModeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        public static GsmRlcModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registered without limits; the range is supplied by OnPrepareUnit below.
            Add(Unit.None, UnitOptions.BaseUnit);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Covers 0 up to Int32.MaxValue, so every non-negative mode falls in range and is
            // shown green.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue, System.Windows.Media.Colors.Green);
        }

        /// <summary>
        /// Created once at type initialisation and returned by Instance.
        /// </summary>
        private static readonly GsmRlcModeDescriptor OneAndOnlyInstance = new GsmRlcModeDescriptor();
    }

    #endregion
}
