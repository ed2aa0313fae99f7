/*
 * Supplies metadata for the TD-SCDMA serving P-CCPCH RSCP as a Double shown with two decimals. One
 * static instance is shared through Instance. OnPrepareUnit limits values to -116..-25 and divides
 * that span into three colored bands, and OnAddUnits registers dBm with the Device option.
 */
using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.TwoDecimals)]
    [Description(InformationElementIdentity.TdscdmaServingPccpchRscp)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaServingPccpchRscpDescriptor : 
        ConcreteInformationElementDescriptor<Double>
    {
        //
        // Attributes
        //

        #region Static intialized attributes

        private static readonly TdscdmaServingPccpchRscpDescriptor OneAndOnlyInstance = new TdscdmaServingPccpchRscpDescriptor();

        #endregion

        //
        // Properties
        //

        #region Public static properties

        /// <summary>
        /// A singleton instance of the information element metadata instance..
        /// </summary>
        public static TdscdmaServingPccpchRscpDescriptor Instance
        {
            // This returns the same object on every call, created once by the static initializer.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        //
        // Methods
        //

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Only add the valid ranges once per unit (Add will ensure it)
            //
            unitDescriptor.ValueRange.Set(-116, -25);
				// The bands -116..-100, -100..-85 and -85..-25 are contiguous and end exactly at
				// the bounds passed to Set. An RSCP of -90 therefore falls in the yellow band and
				// -70 in the green one.
				unitDescriptor.ValueRange.AddSubRange(-116, -100, MP8FormatDefinitionConstants.SUGGESTED_RED,    Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, MP8FormatDefinitionConstants.SUGGESTED_YELLOW, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -25, MP8FormatDefinitionConstants.SUGGESTED_GREEN,    Colors.Green);
        }

        /// <summary>
        /// dBm, flagged with UnitOptions.Device, is the only unit this descriptor adds.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.dBm, UnitOptions.Device);
        }
    }
}
