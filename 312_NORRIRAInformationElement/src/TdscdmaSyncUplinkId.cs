/*
 * Provides the TD-SCDMA sync uplink identifier as an Int32 information element, an abstract
 * composer that sends it, and a descriptor that sets its value range. The descriptor also splits
 * that range into three labelled, coloured bands. A derived composer feeds values to
 * CreateIfChanged, which sends through Create only when the value is new, or when the last element
 * is missing or out of context. CreateOutOfContext sends one valueless element while the last one
 * is in context. Every send updates LatestTdscdmaSyncUplinkId first.
 */
#region Using Directives

using System;

using System.Windows.Media;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using TIEC = NORRIRA.IdentityRepository.InformationElementIdentity;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// TdscdmaSyncUplinkId information element.
    /// </summary>
    public sealed partial class TdscdmaSyncUplinkId : InformationElement<TdscdmaSyncUplinkId, Int32>
    {
        /// <summary>
        /// Returns the value as Int32 or null if value is in valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Returns null for an invalid element instead of its stored number.
            return IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            // Invalid elements give an empty string; valid ones are formatted with invariant
            // culture.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    /// <summary>
    /// This class should be derived by protocol specific composers 
    /// that handle lifetime of TdscdmaSyncUplinkId.
    /// </summary>
    [ComposesInformationElement(TIEC.TdscdmaSyncUplinkId)]
    public abstract class TdscdmaSyncUplinkIdComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Most recent element sent, null until the first send.
        /// </summary>
        private TdscdmaSyncUplinkId m_latest;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes an instance of TdscdmaSyncUplinkIdComposer.
        /// </summary>
        protected TdscdmaSyncUplinkIdComposer()
        {
        }

        #endregion

        #region Overrides and Overloads
        #endregion

        #region Public Methods and Properties
        #endregion

        #region Protected Methods and Properties

        /// <summary>
        /// Stores the new element before sending it, so the next change check compares against it.
        /// </summary>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestTdscdmaSyncUplinkId = new TdscdmaSyncUplinkId(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaSyncUplinkId);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Without a previous element, or with one already out of context, the call sends
            // nothing.
            if (LatestTdscdmaSyncUplinkId != null)
            if (LatestTdscdmaSyncUplinkId.InContext)
            {
                LatestTdscdmaSyncUplinkId = new TdscdmaSyncUplinkId(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaSyncUplinkId);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // Returns early only for a repeat of an in-context value. For example, with latest 60
            // in context, 60 is skipped and 90 is sent.
            if (LatestTdscdmaSyncUplinkId != null)
            if (LatestTdscdmaSyncUplinkId.InContext)
            if (LatestTdscdmaSyncUplinkId.Value == value)
                return;

            Create(utcTime, value);
        }

        protected TdscdmaSyncUplinkId LatestTdscdmaSyncUplinkId
        {
            get { return m_latest; }
            // The private setter confines changes to this class, where each assignment is followed
            // by Send.
            private set { m_latest = value; }
        }

        #endregion

        #region Internal Methods and Properties
        #endregion

        #region Private Methods and Properties
        #endregion
    }

    /// <summary>
    /// Descriptor for TdscdmaSyncUplinkId.
    /// </summary>
	[Description(InformationElementIdentity.TdscdmaSyncUplinkId)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.Misc)]
	[SinglePropertyAccessor(PropertyAccessorType.Concrete)]
    [Group(GroupCategory.Uncategorized)]
    public sealed partial class TdscdmaSyncUplinkIdDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction and Destruction

        /// <summary>
        /// An instance of TdscdmaSyncUplinkIdDescriptor.
        /// </summary>
        public static TdscdmaSyncUplinkIdDescriptor Instance
        {
            // Hands out the shared descriptor held in the static field below.
            get { return m_instance; }
        }

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly TdscdmaSyncUplinkIdDescriptor m_instance = new TdscdmaSyncUplinkIdDescriptor();

        #endregion

        #region Overrides and Overloads

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
			// The overall range is 46 to 158.
			unitDescriptor.ValueRange.Set(46, 158);
			// The three bands meet at 80 and 110, so together they span the whole range set above
			// with no gap. For example, 95 lies in the yellow Medium band and 130 in the red Bad
			// band. Colors comes from System.Windows.Media.
			unitDescriptor.ValueRange.AddSubRange(46, 80, "Good", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(80, 110, "Medium", Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(110, 158, "Bad", Colors.Red);
        }

        #endregion
    }
}
