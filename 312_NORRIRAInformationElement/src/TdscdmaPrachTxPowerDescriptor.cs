/*
 * Describes a TD-SCDMA PRACH Tx power value held as a Double and shown with two decimals. The
 * class attributes set its identity, category and radio technology. One shared instance is exposed
 * through Instance. OnAddUnits registers dBm, and OnPrepareUnit limits values to -120..30 and
 * splits that span into three sub-ranges.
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
     [Description(InformationElementIdentity.TdscdmaPrachTxPower)]
     [MiscCategory(MiscCategory.TechnologySpecific)]
     [RadioTechnology(RadioTechnology.Tdscdma)]
     public sealed partial class TdscdmaPrachTxPowerDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        //
        // Attributes
        //

        #region Static intialized attributes

        private static readonly TdscdmaPrachTxPowerDescriptor m_instance = new TdscdmaPrachTxPowerDescriptor();

        #endregion


        //
        // Properties
        //
        #region Public static properties

        /// <summary>
        /// A singleton instance of the information element metadata instance..
        /// </summary>
        public static TdscdmaPrachTxPowerDescriptor Instance
        {
            // The static field initializer creates the instance once, so every caller gets the
            // same descriptor object.
            get { return m_instance; }
        }

        #endregion
  
        //
        // Methods
        //
 
        #region Protected methods

        protected override void OnAddUnits()
        {
            // dBm, flagged with UnitOptions.Device, is the only unit this override adds.
            this.Add(Unit.dBm, UnitOptions.Device);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Only add the valid ranges once per unit (Add will ensure it)
            unitDescriptor.ValueRange.Set(-120, 30);
           
            // The three sub-ranges share the end points -25 and 0 and together cover exactly the
            // -120..30 span set above. For example, -30 falls in the first band and 10 in the
            // last.
            unitDescriptor.ValueRange.AddSubRange(-120.0, -25.0,   MP8FormatDefinitionConstants.SUGGESTED_RED,    Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-25.0,   0.0,    MP8FormatDefinitionConstants.SUGGESTED_YELLOW, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(0.0,  30.0,    MP8FormatDefinitionConstants.SUGGESTED_GREEN,    Colors.Red);
        }
  
        #endregion
    }
}
