/*
 * Describes the GSM cell reselection offset as an Int32 information element, together with the
 * composer base that emits it and its descriptor. A derived composer calls CreateIfChanged with
 * each decoded value and CreateOutOfContext when the value no longer applies. Both calls compare
 * against LatestGsmCellReselectionOffset, the last element handed to Send, so unchanged values and
 * repeated losses are not sent twice. The descriptor singleton registers one unit and the allowed
 * value range.
 */
#region Using Directives

using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using TIEC = NORRIRA.IdentityRepository.InformationElementIdentity;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GsmCellReselectionOffset information element.
    /// </summary>
    public sealed partial class GsmCellReselectionOffset : InformationElement<GsmCellReselectionOffset, Int32>
    {
        /// <summary>
        /// Returns True if the value is valid.
        /// </summary>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            // The key and unit are ignored; only InContext decides validity, so no range check
            // happens here.
            return InContext;
        }

        /// <summary>
        /// Returns the value as Int32 or null if value is in valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Invalid elements map to null, which keeps an absent offset distinct from an offset
            // of 0.
            return IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            // An out-of-context element renders as String.Empty; valid values are formatted the
            // same on every machine culture.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    /// <summary>
    /// This class should be derived by protocol specific composers 
    /// that handle lifetime of GsmCellReselectionOffset.
    /// </summary>
    [ComposesInformationElement(TIEC.GsmCellReselectionOffset)]
    public abstract class GsmCellReselectionOffsetComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Starts null, and stays null until the first Create or until a value is first sent.
        /// </summary>
        private GsmCellReselectionOffset m_latest;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes an instance of GsmCellReselectionOffsetComposer.
        /// </summary>
        protected GsmCellReselectionOffsetComposer()
        {
        }

        #endregion

        #region Overrides and Overloads
        #endregion

        #region Public Methods and Properties
        #endregion

        #region Protected Methods and Properties

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both nested conditions must hold before anything is sent, and the null check guards
            // the InContext read. When nothing was sent yet, or the value is already out of
            // context, the call has no effect.
            if (LatestGsmCellReselectionOffset != null)
            if (LatestGsmCellReselectionOffset.InContext)
            {
                LatestGsmCellReselectionOffset = new GsmCellReselectionOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCellReselectionOffset);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // The negation sends unless the previous element exists, is in context and holds the
            // same value. For example, with latest 40 in context, passing 40 returns without
            // sending and passing 42 sends a new element.
            if (!(LatestGsmCellReselectionOffset != null && LatestGsmCellReselectionOffset.InContext && LatestGsmCellReselectionOffset.Value == value))
            {
                Create(utcTime, value);
                return;
            }
        }

        protected GsmCellReselectionOffset LatestGsmCellReselectionOffset
        {
            get { return m_latest; }
            // Only this class assigns the latest element, so it always matches the most recent
            // Send from this composer.
            private set { m_latest = value; }
        }

        #endregion

        #region Internal Methods and Properties
        #endregion

        #region Private Methods and Properties

        private void Create(UtcTime utcTime, Int32 value)
        {
            // The element is stored before it is sent, so later change checks see it.
            LatestGsmCellReselectionOffset = new GsmCellReselectionOffset(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCellReselectionOffset);
        }

        #endregion
    }

    /// <summary>
    /// Descriptor for GsmCellReselectionOffset.
    /// </summary>
    [Description(InformationElementIdentity.GsmCellReselectionOffset)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Concrete)]
    public sealed partial class GsmCellReselectionOffsetDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction and Destruction

        /// <summary>
        /// An instance of GsmCellReselectionOffsetDescriptor.
        /// </summary>
        public static GsmCellReselectionOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly GsmCellReselectionOffsetDescriptor OneAndOnlyInstance = new GsmCellReselectionOffsetDescriptor();

        #endregion

        #region Overrides and Overloads

        protected override void OnAddUnits()
        {
            Add(Unit.Undefined, UnitOptions.Recommended);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Permitted offset values run from 0 to 126 for the undefined unit added in
            // OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 126);
        }

        #endregion
    }
}
