/*
 * Supplies metadata for the TD-SCDMA serving path loss as an Int32 shown without decimals. A
 * single static instance is shared through Instance. OnPrepareUnit bounds values to 46..158 and
 * splits that span into three sub-ranges. This class adds no units of its own.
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
    [SinglePropertyAccessor(PropertyAccessorType.NoDecimal)]
    [Group(GroupCategory.RadioMeasurementLayer1WcdmaFdd)]
    [Description(InformationElementIdentity.TdscdmaServingPathloss)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaServingPathlossDescriptor : 
        ConcreteInformationElementDescriptor<Int32>
    {
        //
        // Attributes
        //
        #region Static intialized attributes

        private static readonly TdscdmaServingPathlossDescriptor m_instance = new TdscdmaServingPathlossDescriptor();

        #endregion
        //
        // Properties
        //
        #region Public static properties

        /// <summary>
        /// A singleton instance of the information element metadata instance..
        /// </summary>
        public static TdscdmaServingPathlossDescriptor Instance
        {
            // The static field initializer creates the instance once, and every caller receives
            // that same object.
            get { return m_instance; }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// This override takes a UnitDescriptor&lt;int&gt;, matching the Int32 type argument of the
        /// base descriptor, so all bounds below are whole numbers.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Only add the valid ranges once per unit (Add will ensure it)
            //
            unitDescriptor.ValueRange.Set(46, 158);
            // The bands 46..80, 80..110 and 110..158 meet at 80 and 110 and cover exactly the span
            // set above. A path loss of 95 lands in the middle band.
            unitDescriptor.ValueRange.AddSubRange(46, 80, MP8FormatDefinitionConstants.SUGGESTED_RED,    Colors.Green);
				unitDescriptor.ValueRange.AddSubRange(80, 110, MP8FormatDefinitionConstants.SUGGESTED_YELLOW, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(110, 158, MP8FormatDefinitionConstants.SUGGESTED_GREEN,    Colors.Red);
        }

        #endregion
    }
}
