/*
 * Builds information elements for several radio measurements and sends them out through composers.
 * Each measurement has some or all of three parts: a value class that converts its value to text
 * or an integer, an abstract composer, and a singleton descriptor whose attributes carry its
 * metadata. Most composers keep the last element they sent in a private field, read through a
 * protected property whose setter is private. CreateIfChanged sends a new element holding a value
 * when there is no previous element, the previous one is not in context, or the value differs.
 * CreateOutOfContext sends an element built from only the time and provider identity, and only
 * when the last element is in context. The extension classes map enum values to display strings
 * and return an empty string for any value they do not map.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    [CLSCompliant(false)]
    [ComposesInformationElement(InformationElementIdentity.EvdoOverheadMessageState)]
    public abstract class EvdoOverheadMessageStateComposer : Composer
    {
        #region Data
        /// <summary>
        /// Last element this composer sent. It is null until the first send, and only the two
        /// Create methods below replace it.
        /// </summary>
        private EvdoOverheadMessageState s;
        #endregion
        #region Constructors
        protected EvdoOverheadMessageStateComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        /// <summary>
        /// Does nothing if nothing has been sent yet or if the last element is already not in
        /// context. A run of calls therefore sends at most one element before the next valued
        /// element arrives, provided the new element reports InContext as false.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoOverheadMessageState != null) && (LatestEvdoOverheadMessageState.InContext))
            {
                LatestEvdoOverheadMessageState = new EvdoOverheadMessageState(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoOverheadMessageState);
            }
        }
        /// <summary>
        /// Skips only when all three hold: a previous element exists, it is in context, and its
        /// value compares equal. For example, sending A then A sends once. Sending A, then calling
        /// CreateOutOfContext, then sending A again sends the second A, because the last element
        /// was no longer in context.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, EvdoOverheadMessageStateValue value)
        {
            // The && chain short-circuits, so the null check must come first. Otherwise InContext
            // or Value would be read on a null reference before the first send.
            if ((LatestEvdoOverheadMessageState != null) && (LatestEvdoOverheadMessageState.InContext) && (LatestEvdoOverheadMessageState.Value.CompareTo(value) == 0))
            {
                return;
            }
            LatestEvdoOverheadMessageState = new EvdoOverheadMessageState(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoOverheadMessageState);
        }
        #endregion
        #region Accessor
        /// <summary>
        /// Subclasses can read the last sent element to inspect the current state, but cannot
        /// replace it. That keeps the field in step with what was actually sent.
        /// </summary>
        protected EvdoOverheadMessageState LatestEvdoOverheadMessageState
        {
            get
            {
                return this.s;
            }
            private set
            {
                this.s = value;
            }
        }
        #endregion
    }
    [ContainedEnumeration(typeof(EvdoOverheadMessageStateValue))]
	[MeasurementCategory(MeasurementCategory.Snapshot)]
	[MiscCategory(MiscCategory.Evdo)]
	[Group(GroupCategory.None)]
	[Description(InformationElementIdentity.EvdoOverheadMessageState)]
	[SinglePropertyAccessor(PropertyAccessorType.EnumValue)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	public sealed partial class EvdoOverheadMessageStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Data
        /// <summary>
        /// Created once, when the type is initialized. Instance always returns this same object.
        /// </summary>
        private static readonly EvdoOverheadMessageStateDescriptor OneAndOnlyInstance = new EvdoOverheadMessageStateDescriptor();
        #endregion
        #region Accessor
        public static EvdoOverheadMessageStateDescriptor Instance { get { return EvdoOverheadMessageStateDescriptor.OneAndOnlyInstance; } }
        #endregion
    }
    #region EvdoRevision
    public sealed partial class EvdoRevision : InformationElement<EvdoRevision, EvdoRevisionValue>
    {
        /// <summary>
        /// Uses the IsValid overload that takes the key and unit, where the other elements here
        /// call IsValid() with no arguments. Invalid input gives an empty string; otherwise the
        /// value goes through its StringValue mapping.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return Value.StringValue();
            }
            return string.Empty;
        }
    }
    #endregion
    #region EvdoRevisionComposer
    [ComposesInformationElement(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoRevisionComposer : Composer
    {
        #region Data
        private EvdoRevision t;
        #endregion
        #region Constructors
        protected EvdoRevisionComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoRevision != null) && (LatestEvdoRevision.InContext))
            {
                LatestEvdoRevision = new EvdoRevision(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoRevision);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, EvdoRevisionValue value)
        {
            // Written as the positive form of the early-return test used by the other composers.
            // It sends under exactly the same three conditions: no previous element, previous
            // element not in context, or a different value.
            if ((LatestEvdoRevision == null) || (!LatestEvdoRevision.InContext) || (LatestEvdoRevision.Value.CompareTo(value) != 0))
            {
                LatestEvdoRevision = new EvdoRevision(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEvdoRevision);
            }
        }
        #endregion
        #region Accessor
        protected EvdoRevision LatestEvdoRevision
        {
            get
            {
                return this.t;
            }
            private set
            {
                this.t = value;
            }
        }
        #endregion
    }
    #endregion
    #region EvdoRevisionDescriptor
    [ContainedEnumeration(typeof(EvdoRevisionValue))]
    [MiscCategory(MiscCategory.Evdo)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma2000)]
    [SinglePropertyAccessor(PropertyAccessorType.EnumValue)]
    [Description(InformationElementIdentity.EvdoRevision)]
    public sealed partial class EvdoRevisionDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Data
        private static readonly EvdoRevisionDescriptor OneAndOnlyInstance = new EvdoRevisionDescriptor();
        #endregion
        #region Accessor
        public static EvdoRevisionDescriptor Instance { get { return EvdoRevisionDescriptor.OneAndOnlyInstance; } }
        #endregion
    }
    #endregion
    #region EvdoRouteUpdateState
    [CLSCompliant(false)]
    public sealed partial class EvdoRouteUpdateState : InformationElement<EvdoRouteUpdateState, EvdoRouteUpdateStateValue>
    {
        /// <summary>
        /// Returns the enum member's own ToString() name, not a StringValue mapping, so the text
        /// follows the enum identifiers directly.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
                return string.Empty;

            return Value.ToString();
        }
    }
    #endregion
    #region EvdoRouteUpdateStateComposer
    [ComposesInformationElement(InformationElementIdentity.EvdoRouteUpdateState)]
    [CLSCompliant(false)]
    public abstract class EvdoRouteUpdateStateComposer : Composer
    {
        #region Data
        private EvdoRouteUpdateState u;
        #endregion
        #region Constructors
        protected EvdoRouteUpdateStateComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoRouteUpdateState != null) && (LatestEvdoRouteUpdateState.InContext))
            {
                LatestEvdoRouteUpdateState = new EvdoRouteUpdateState(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoRouteUpdateState);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, EvdoRouteUpdateStateValue value)
        {
            // Same change rule as the other composers. The element is replaced and sent whenever
            // the early return is not taken, including on the very first call.
            if ((LatestEvdoRouteUpdateState != null) && (LatestEvdoRouteUpdateState.InContext) && (LatestEvdoRouteUpdateState.Value.CompareTo(value) == 0))
            {
                return;
            }
            LatestEvdoRouteUpdateState = new EvdoRouteUpdateState(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoRouteUpdateState);
        }
        #endregion
        #region Accessor
        protected EvdoRouteUpdateState LatestEvdoRouteUpdateState
        {
            get
            {
                return this.u;
            }
            private set
            {
                this.u = value;
            }
        }
        #endregion
    }
    #endregion
    #region EvdoRouteUpdateStateMetadata
    [ContainedEnumeration(typeof(EvdoRouteUpdateStateValue))]
    [MeasurementCategory(MeasurementCategory.Snapshot)]
    [MiscCategory(MiscCategory.Evdo)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.EvdoRouteUpdateState)]
    [SinglePropertyAccessor(PropertyAccessorType.EnumValue)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    public sealed partial class EvdoRouteUpdateStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Data
        private static readonly EvdoRouteUpdateStateDescriptor OneAndOnlyInstance = new EvdoRouteUpdateStateDescriptor();
        #endregion
        #region Accessor
        public static EvdoRouteUpdateStateDescriptor Instance { get { return EvdoRouteUpdateStateDescriptor.OneAndOnlyInstance; } }
        #endregion
    }
    #endregion
    #region EvdoSessionState
    [CLSCompliant(false)]
    public sealed partial class EvdoSessionState : InformationElement<EvdoSessionState, EvdoSessionStateValue>
    {
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
                return string.Empty;

            return Value.ToString();
        }
    }
    #endregion
    #region EvdoSessionStateComposer
    [ComposesInformationElement(InformationElementIdentity.EvdoSessionState)]
    [CLSCompliant(false)]
    public abstract class EvdoSessionStateComposer : Composer
    {
        #region Data
        private EvdoSessionState v;
        #endregion
        #region Constructors
        protected EvdoSessionStateComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoSessionState != null) && (LatestEvdoSessionState.InContext))
            {
                LatestEvdoSessionState = new EvdoSessionState(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoSessionState);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, EvdoSessionStateValue value)
        {
            // A previous element that is not in context always triggers a send, even when the new
            // value equals the old one.
            if ((LatestEvdoSessionState == null) || (!LatestEvdoSessionState.InContext) || (LatestEvdoSessionState.Value.CompareTo(value) != 0))
            {
                LatestEvdoSessionState = new EvdoSessionState(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEvdoSessionState);
            }
        }
        #endregion
        #region Accessor
        protected EvdoSessionState LatestEvdoSessionState
        {
            get
            {
                return this.v;
            }
            private set
            {
                this.v = value;
            }
        }
        #endregion
    }
    #endregion
    #region EvdoSessionStateDescriptor
    [MeasurementCategory(MeasurementCategory.Snapshot)]
    [MiscCategory(MiscCategory.Evdo)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.EvdoSessionState)]
    [SinglePropertyAccessor(PropertyAccessorType.EnumValue)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    public sealed partial class EvdoSessionStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Data
        private static readonly EvdoSessionStateDescriptor OneAndOnlyInstance = new EvdoSessionStateDescriptor();
        #endregion
        #region Accessor
        public static EvdoSessionStateDescriptor Instance { get { return EvdoSessionStateDescriptor.OneAndOnlyInstance; } }
        #endregion
    }
    #endregion
    #region ImsRegistrationStateValueExtends
    /// <summary>
    /// Adds StringValue to ImsRegistrationStateValue. Only two members have an entry, so any other
    /// value gives an empty string.
    /// </summary>
    public static class ExtendsImsRegistrationStateValue
    {
        #region Data
        private static readonly Dictionary<ImsRegistrationStateValue, string> ImsRegistrationStateValueStrings = new Dictionary<ImsRegistrationStateValue, string>()
        {
            {ImsRegistrationStateValue.Registered, "Registered"},
            {ImsRegistrationStateValue.Deregistered, "Deregistered"}
        };
        #endregion
        #region Operations
        public static string StringValue(this ImsRegistrationStateValue value)
        {
            String result;
            // Covers both a missing key and an entry stored as null. Either way the caller gets an
            // empty string rather than null.
            if (!ImsRegistrationStateValueStrings.TryGetValue(value, out result) || result == null)
                return String.Empty;
            return result;
        }
        #endregion
    }
    #endregion
    #region Mode
    public sealed partial class Mode : InformationElement<Mode, ModeValue>
    {
        /// <summary>
        /// Returns null for an invalid element; otherwise it casts the enum to its integer value.
        /// This matches the Int32 accessor type declared on ModeDescriptor.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
                return null;
            return (int)this.Value;
        }
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }
            return Value.StringValue();
        }
    }
    #endregion
    #region ModeComposer
    [ComposesInformationElement(InformationElementIdentity.Mode)]
    public abstract class ModeComposer : Composer
    {
        #region Data
        private Mode w;
        #endregion
        #region Constructors
        protected ModeComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        protected void CreateIfChanged(UtcTime utcTime, ModeValue value)
        {
            // Compares the enum values directly with != rather than CompareTo. For an enum, both
            // test equality of the underlying value.
            if ((LatestMode == null) || (!LatestMode.InContext) || (value != LatestMode.Value))
            {
                Create(utcTime, value);
            }
        }
        /// <summary>
        /// The nested ifs give the same rule as the combined conditions in the other composers.
        /// Nothing is sent before the first Mode, or while the last Mode is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestMode != null)
            {
                if (LatestMode.InContext)
                {
                    LatestMode = new Mode(utcTime, ProviderInstanceIdentity);
                    Send(LatestMode);
                }
            }
        }
        #endregion
        #region ModeAccessor
        protected Mode LatestMode
        {
            get
            {
                return this.w;
            }
            private set
            {
                this.w = value;
            }
        }
        #endregion
        #region ModeHelper
        /// <summary>
        /// The only path that stores and sends a Mode carrying a value. It keeps LatestMode equal
        /// to the element just sent.
        /// </summary>
        private void Create(UtcTime utcTime, ModeValue value)
        {
            LatestMode = new Mode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestMode);
        }
        #endregion
    }
    #endregion
    [ContainedEnumeration(typeof(ModeValue))]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma2000)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TdScdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Umts)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Evdo)]
    [Description(InformationElementIdentity.Mode)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class ModeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Data
        /// <summary>
        /// Backing field for the singleton. It is filled during type initialization and never
        /// reassigned.
        /// </summary>
        private static readonly ModeDescriptor instance = new ModeDescriptor();
        #endregion
        #region Accessor
        public static ModeDescriptor Instance { get { return ModeDescriptor.instance; } }
        #endregion
    }
    #region EpsRlcState
    public static class ExtendsEpsRlcStateValue
    {
        #region Data
        /// <summary>
        /// Maps each of the three listed states to an upper-case text token. Any state not listed
        /// here has no entry.
        /// </summary>
        private static Dictionary<EpsRlcStateValue, string> EpsRlcStateValueStrings = new Dictionary<EpsRlcStateValue, string>
        {
            {EpsRlcStateValue.Null,"NULL"},
            {EpsRlcStateValue.DataTransferReady,"DATA_TRANSFER_READY"},
            {EpsRlcStateValue.ResetPending,"RESET_PENDING"}
        };
        #endregion
        #region Operations
        public static string StringValue(this EpsRlcStateValue value)
        {
            string result;
            // On a miss, TryGetValue sets result to null. The following null check therefore
            // handles a missing key and a null entry the same way.
            EpsRlcStateValueStrings.TryGetValue(value, out result);
            if (result != null)
                return result;
            return string.Empty;
        }
        #endregion
    }
    #endregion
    #region ExpiredCcEventTimer
    public sealed partial class ExpiredCcEventTimer : InformationElement<ExpiredCcEventTimer, short>
    {
        /// <summary>
        /// Widening a short to int cannot lose information. An invalid element gives null rather
        /// than a number.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
                return null;
            return (int)this.Value;
        }
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid()) return string.Empty; 
            // Formats with the invariant culture, so the digits and minus sign do not change with
            // the thread's current culture. For example, -5 always prints as "-5".
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }
    #endregion
    #region ExpiredCcEventTimerComposer
	/// <summary>
	/// Unlike the other composers, this one keeps no last element and has no CreateOutOfContext.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.ExpiredCcEventTimer)]
    public abstract class ExpiredCcEventTimerComposer : Composer
    {
        #region Constructors
        protected ExpiredCcEventTimerComposer()
            : base()
        {
        }
        #endregion

        #region Creation
        /// <summary>
        /// Sends a new element on every call. Repeating the same value, for example 3 then 3, sends
        /// twice, because nothing is compared or stored.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            Send(new ExpiredCcEventTimer(utcTime, ProviderInstanceIdentity, value));
        }
        #endregion
    }
    #endregion
}
