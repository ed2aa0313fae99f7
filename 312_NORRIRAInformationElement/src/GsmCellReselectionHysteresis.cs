/*
 * Defines the GSM cell reselection hysteresis element as an Int32 value, an abstract composer that
 * publishes it, and a descriptor that registers its unit and value range. Derived composers report
 * readings through CreateIfChanged and loss of the value through CreateOutOfContext. Both methods
 * work on LatestGsmCellReselectionHysteresis, which holds the last element passed to Send. So a
 * run of equal readings yields one element, and a run of out-of-context calls yields at most one.
 * The descriptor is reached through a single static instance.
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
    /// GsmCellReselectionHysteresis information element.
    /// </summary>
    public sealed partial class GsmCellReselectionHysteresis : InformationElement<GsmCellReselectionHysteresis, Int32>
    {
        /// <summary>
        /// Returns True if the value is valid.
        /// </summary>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            // Validity rests only on InContext: the key and unit arguments are not consulted, so
            // any in-context element counts as valid whatever its value.
            return InContext;
        }

        /// <summary>
        /// Returns the value as Int32 or null if value is in valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // An invalid element gives null rather than a number, so a missing value cannot be
            // mistaken for zero.
            return IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            // Invariant culture keeps the text the same under any thread culture; an invalid
            // element gives an empty string, not null.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    /// <summary>
    /// This class should be derived by protocol specific composers 
    /// that handle lifetime of GsmCellReselectionHysteresis.
    /// </summary>
    [ComposesInformationElement(TIEC.GsmCellReselectionHysteresis)]
    public abstract class GsmCellReselectionHysteresisComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Holds the last element this composer sent, or null before the first send.
        /// </summary>
        private GsmCellReselectionHysteresis m_latest;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes an instance of GsmCellReselectionHysteresisComposer.
        /// </summary>
        protected GsmCellReselectionHysteresisComposer()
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
            // The two unbraced ifs act as one condition. Nothing is sent before any element exists
            // or when the last one is already out of context, so repeated calls emit at most one
            // element until a value is created again.
            if (LatestGsmCellReselectionHysteresis != null)
            if (LatestGsmCellReselectionHysteresis.InContext)
            {
                LatestGsmCellReselectionHysteresis = new GsmCellReselectionHysteresis(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCellReselectionHysteresis);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // The null test comes first so the short-circuit never reads InContext on null. For
            // example, after sending 10, a call with 10 does nothing and a call with 12 sends.
            // After CreateOutOfContext, a call with 10 sends again because InContext fails.
            if(LatestGsmCellReselectionHysteresis == null ||
                !LatestGsmCellReselectionHysteresis.InContext ||
                LatestGsmCellReselectionHysteresis.Value != value)
            {
                Create(utcTime, value);
            }
        }

        protected GsmCellReselectionHysteresis LatestGsmCellReselectionHysteresis
        {
            get { return m_latest; }
            // The setter is private, so derived composers can read this property but can change it
            // only through the create methods, which keep it equal to what was last sent.
            private set { m_latest = value; }
        }

        #endregion

        #region Internal Methods and Properties
        #endregion

        #region Private Methods and Properties

        private void Create(UtcTime utcTime, Int32 value)
        {
            // The latest element is replaced before Send, so the next change check compares
            // against the element sent here.
            LatestGsmCellReselectionHysteresis = new GsmCellReselectionHysteresis(utcTime, ProviderInstanceIdentity, value);

            Send(LatestGsmCellReselectionHysteresis);
        }

        #endregion
    }

    /// <summary>
    /// Descriptor for GsmCellReselectionHysteresis.
    /// </summary>
    [Description(InformationElementIdentity.GsmCellReselectionHysteresis)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Concrete)]
    public sealed partial class GsmCellReselectionHysteresisDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction and Destruction

        /// <summary>
        /// An instance of GsmCellReselectionHysteresisDescriptor.
        /// </summary>
        public static GsmCellReselectionHysteresisDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly GsmCellReselectionHysteresisDescriptor OneAndOnlyInstance = new GsmCellReselectionHysteresisDescriptor();

        #endregion

        #region Overrides and Overloads

        protected override void OnAddUnits()
        {
            Add(Unit.Undefined, UnitOptions.Recommended);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Readings of this element are bounded by 0 and 28 under the single unit added above.
            unitDescriptor.ValueRange.Set(0, 28);
        }

        #endregion
    }
}
