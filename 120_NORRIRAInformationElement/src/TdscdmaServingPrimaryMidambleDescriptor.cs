/*
 * Describes the TD-SCDMA serving primary midamble to the framework through attributes: a snapshot
 * TD-SCDMA element read as a single int. A singleton descriptor registers one default unit, and
 * every unit it prepares gets a range from 0 to int.MaxValue. No conversion or contract factory is
 * defined here, so values appear only in that single unit.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Windows;

    //**************************************************************************************************************
 /// <summary>
 /// Describes the Primary Midamble of the Tdscdma Cell.
 /// </summary>
 //**************************************************************************************************************
    [Description( InformationElementIdentity.TdscdmaServingPrimaryMidamble )]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory(MiscCategory.Snapshot)]
    public sealed partial class TdscdmaServingPrimaryMidambleDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once at type initialization; Instance always returns this object.
        /// </summary>
        private static readonly TdscdmaServingPrimaryMidambleDescriptor OneAndOnlyInstance = new TdscdmaServingPrimaryMidambleDescriptor();

        public static TdscdmaServingPrimaryMidambleDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // This is the only unit registered, so no unit conversion is offered for this element.
            Add(Unit.LinearPrimaryMidambleClassID, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Any non-negative int is in range and negative values fall outside it.
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }
}
