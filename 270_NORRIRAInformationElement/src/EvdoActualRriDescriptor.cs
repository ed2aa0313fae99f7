using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// NORRIRA.InformationElement design contract for EVDO RRI Actual 
    /// </summary>
    [Description(InformationElementIdentity.LL_EVDO_ACTUAL_RRI)]
    [RadioTechnology(RadioTechnology.EVDO)]
    [RadioTechnology(RadioTechnology.eHRPD)]
    [MiscCategory(MiscCategory.DataApplication)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class EvdoActualRriDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// One and only instance of this descriptor.
        /// </summary>
        private static readonly EvdoActualRriDescriptor OneAndOnlyInstance = new EvdoActualRriDescriptor();

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        public static EvdoActualRriDescriptor Instance
        {
            // The single instance is created once, when the class is first initialized, so every
            // lookup shares one descriptor and its unit table.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Adds the supported units for this element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Kbps is the only unit, so it is both the default and the display unit, with limits
            // of 0 to 1800.
            this.Add(Unit.Kbps, 0, 1800, UnitOptions.Default | UnitOptions.DefaultForDisplay);
        }

        /// <summary>
        /// Finalize the initialization of the specified unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // These bounds repeat the ones passed to Add, so change both together or the two
            // ranges disagree.
            unitDescriptor.ValueRange.Set(0, 1800);
        }
    }
}
