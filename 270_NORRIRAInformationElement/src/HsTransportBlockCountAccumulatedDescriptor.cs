/*
 * Describes the WCDMA accumulated transport block count element as an integer element addressed by
 * index, and sets up its unit and value range.
 */
namespace NORRIRA.InformationElement
{
    using System;


    using System.Windows.Media;

    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.WCDMA)]
    [Description(InformationElementIdentity.TransportBlockCountAccumulated)]
    [MiscCategory(MiscCategory.Miscellaneous)]
    [MultiplePropertyAccessor(PropertyAccessorType.Mobile, InformationElementDimensionIdentity.Index)]
    public sealed partial class HsTransportBlockCountAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly HsTransportBlockCountAccumulatedDescriptor OneAndOnlyInstance;
        /// <summary>
        /// Built once before the type is first used, so Instance always returns this object.
        /// </summary>
        static HsTransportBlockCountAccumulatedDescriptor()
        {
            OneAndOnlyInstance = new HsTransportBlockCountAccumulatedDescriptor();
        }
        public static HsTransportBlockCountAccumulatedDescriptor Instance
        {
            get
            {
            return OneAndOnlyInstance;
            }
        }
        protected override void OnAddUnits()
        {
        // Adds only Unit.None here and marks it as the default unit.
        base.Add(Unit.None, UnitOptions.IsDefault);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
        // Any count from zero up to Int32.MaxValue falls in this single green range. Negative
        // values lie outside it.
        unitDescriptor.ValueRange.Set(0, Int32.MaxValue, Colors.Green);
        }
    }
}
