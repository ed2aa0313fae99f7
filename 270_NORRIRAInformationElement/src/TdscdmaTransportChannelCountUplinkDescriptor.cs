/*
 * Describes the uplink transport channel count element through one shared descriptor, read as
 * key-value pairs. It registers a raw default unit as textual and sets a 0 to 32 display range in
 * green. Unlike the downlink count descriptor, it adds its own unit in OnAddUnits.
 */
using System;
using System.Windows.Media;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaTransportChannelCountUplink)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.KeyValues)]
    [MiscCategory(MiscCategory.AccessibilityAndRetainability)]
    public sealed partial class TdscdmaTransportChannelCountUplinkDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Singleton instance definition
        /// </summary>
        private static readonly TdscdmaTransportChannelCountUplinkDescriptor m_instance;

        /// <summary>
        /// Property for accessing the sole instance of the type.
        /// </summary>
        public static TdscdmaTransportChannelCountUplinkDescriptor Instance
        {
            get { return m_instance; }
        }

        #region ConcreteInformationElementDescriptor<Int32> Overrides
        protected override void OnAddUnits()
        {
            // RawDefault is added with the Textual option, and it is the only unit this override
            // adds.
            Add(NORRIRA.DataModel.Unit.RawDefault, UnitOptions.Textual);
        }
        #region Unit Preparation
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // The whole 0 to 32 range is a single green band, the same as for the downlink count.
            unitDescriptor.ValueRange.Set(0, 32, Colors.Green);
        }
        #endregion Unit Preparation
        #endregion ConcreteInformationElementDescriptor<Int32> Overrides

        #region Static Constructor
        /// <summary>
        /// Class static constructor
        /// </summary>
        static TdscdmaTransportChannelCountUplinkDescriptor()
        {
            // Assigned once before Instance is first read, so every caller shares this object.
            m_instance = new TdscdmaTransportChannelCountUplinkDescriptor();
        }
        #endregion
    }
}
