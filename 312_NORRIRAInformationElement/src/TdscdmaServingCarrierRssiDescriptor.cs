/*
 * Supplies the metadata for the TD-SCDMA serving carrier RSSI as a Double shown with two decimals.
 * The attributes set its identity, category and radio technology. One static instance is shared
 * through Instance. OnPrepareUnit fixes the valid span at -131..25 and splits it into three
 * colored sub-ranges, and OnAddUnits registers dBm with the Device option.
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
    [Description(InformationElementIdentity.TdscdmaServingCarrierRssi)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaServingCarrierRssiDescriptor : 
        ConcreteInformationElementDescriptor<Double>
    {
        //
        // Attributes
        //
        #region Static intialized attributes

        private static readonly TdscdmaServingCarrierRssiDescriptor m_instance = new TdscdmaServingCarrierRssiDescriptor();

        #endregion
        //
        // Properties
        //
        #region Public static properties

        /// <summary>
        /// A singleton instance of the information element metadata instance..
        /// </summary>
        public static TdscdmaServingCarrierRssiDescriptor Instance
        {
            // The static initializer builds this object once, so every call returns the same
            // descriptor.
            get { return m_instance; }
        }

        #endregion

        //
        // Methods
        //

        #region Protected methods

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Only add the valid ranges once per unit (Add will ensure it)
            //
            unitDescriptor.ValueRange.Set(-131, 25);
           
            // The sub-ranges -131..-80, -80..-45 and -45..25 are ascending and touch end to end,
            // so they cover the whole span from Set with no gap. A reading of -90 lands in the red
            // band, -60 in the yellow and -30 in the green.
            unitDescriptor.ValueRange.AddSubRange(-131, -80, MP8FormatDefinitionConstants.SUGGESTED_RED,    Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-80, -45, MP8FormatDefinitionConstants.SUGGESTED_YELLOW, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-45, 25, MP8FormatDefinitionConstants.SUGGESTED_GREEN,    Colors.Green);
        }



        /// <summary>
        /// dBm is the only unit added here, so the bounds in OnPrepareUnit are read as dBm values.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.dBm, UnitOptions.Device);
        }

        #endregion
    }
}
