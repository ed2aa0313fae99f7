/*
 * Supplies the GSM penalty time element, whose Int32 value is treated as invalid when it equals
 * Int32.MinValue, plus a composer base and a descriptor. Composers derived from
 * GsmPenaltyTimeComposer call Create to send unconditionally, CreateIfChanged to send only on a
 * new or returning value, and CreateOutOfContext to send one element without a value. All three
 * methods record what they send in LatestGsmPenaltyTime. The composer's attributes declare the
 * identity it composes and a dependency on the RRCellReselectionInformation message.
 */
#region Using Directives
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
#endregion Using Directives

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class should be derived by protocol specific composers 
    /// that handle lifetime of GsmPenaltyTime.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmPenaltyTime)]
    [ComposerDependency(MessageIdentity.RRCellReselectionInformation)]
    public abstract class GsmPenaltyTimeComposer : Composer
    {
        #region Construction and Destruction

        /// <summary>
        /// Initializes an instance of GsmPenaltyTimeComposer.
        /// </summary>
        protected GsmPenaltyTimeComposer()
        {
        }
        #endregion Construction and Destruction

        #region Protected Methods and Properties

        /// <summary>
        /// Unlike the change check, this sends even when the value equals the last one, so derived
        /// composers can force a repeat.
        /// </summary>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestGsmPenaltyTime = new GsmPenaltyTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmPenaltyTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Requires an earlier element that is still in context; otherwise the call does
            // nothing. This keeps a run of losses down to one sent element.
            if (LatestGsmPenaltyTime != null)
            if (LatestGsmPenaltyTime.InContext)
            {
                LatestGsmPenaltyTime = new GsmPenaltyTime(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmPenaltyTime);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // The three unbraced ifs return early only when all hold: the previous element exists,
            // is in context and has the same value. In every other case, including the first call,
            // execution falls through to Create.
            if (LatestGsmPenaltyTime != null)
            if (LatestGsmPenaltyTime.InContext)
            if (LatestGsmPenaltyTime.Value == value)
                return;

            Create(utcTime, value);
        }

        protected GsmPenaltyTime LatestGsmPenaltyTime
        {
            get { return m_latest; }

            // Private, so the stored element can be replaced only by the methods above, each of
            // which sends what it stores.
            private set { m_latest = value; }
        }

        #endregion Protected Methods and Properties

        #region Private Fields
        /// <summary>
        /// Last element sent by this composer; null until something is sent.
        /// </summary>
        private GsmPenaltyTime m_latest;
        #endregion Private Fields

    }

    /// <summary>
    /// GsmPenaltyTime information element.
    /// </summary>
    public sealed partial class GsmPenaltyTime : InformationElement<GsmPenaltyTime, Int32>
    {
        #region Overrides and Overloads

        /// <summary>
        /// Returns True if the value is valid.
        /// </summary>
        public override Boolean IsValid(Int32 key, Unit unit)
        {
            // Int32.MinValue is rejected on top of the base check, so an element carrying it gives
            // null from ToInt32 and an empty string from ToString.
            return base.IsValid(key, unit) && (Value != Int32.MinValue);
        }

        /// <summary>
        /// Returns the value as Int32 or null if value is in valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Goes through the parameterless IsValid, and returns null when that check fails.
            return IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            // Uses invariant formatting; an invalid value yields String.Empty.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion Overrides and Overloads
    }

    /// <summary>
    /// Descriptor for GsmPenaltyTime.
    /// </summary>
    [Description(InformationElementIdentity.GsmPenaltyTime)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Concrete)]
    public sealed partial class GsmPenaltyTimeDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        #region Public Methods and Properties

        /// <summary>
        /// An instance of GsmPenaltyTimeDescriptor.
        /// </summary>
        public static GsmPenaltyTimeDescriptor Instance
        {
            // Every call returns the same static descriptor created once with the type.
            get { return OneAndOnlyInstance; }
        }

        #endregion Public Methods and Properties

        #region Private Fields

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly GsmPenaltyTimeDescriptor OneAndOnlyInstance = new GsmPenaltyTimeDescriptor();
        #endregion Private Fields

    }
}
