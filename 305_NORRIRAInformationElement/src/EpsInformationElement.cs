/*
 * Defines LTE/EPS information-element events: RRC timer expiry, TDD UL/DL configuration change,
 * transmission mode change, equipment failure, E-UTRAN attach complete and failure, and detach
 * accept. Each event is paired with a singleton descriptor whose attributes carry its identity and
 * classification. Where a composer exists, it stamps a value with a time and the provider instance
 * identity and passes it to Send. Each event exposes its payload through properties marked
 * ExportedProperty and renders it in ToString with an invariant-culture, translated format string.
 * The attach and detach events also convert to contract objects, and their descriptors rebuild
 * them through FromContract.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Business.Eps;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
#pragma warning disable 1591

    /// <summary>
    /// Maps radio-problem cause enum values to translated display text through a lookup table.
    /// </summary>
    public static class ExtendsEpsRadioProblemCauseValue
    {
        /// <summary>
        /// Filled once by the static constructor and only read afterwards; enum values that are not
        /// added simply have no entry.
        /// </summary>
        private static readonly Dictionary<EpsRadioProblemCauseValue, string> EpsRadioProblemCauseValueStrings = new Dictionary<EpsRadioProblemCauseValue, string>();

        /// <summary>
        /// Returns the translated text for a cause, or an empty string when the cause has no entry.
        /// </summary>
        public static string StringValue(this EpsRadioProblemCauseValue value)
        {
            string result;
            // TryGetValue leaves result null when the key is missing, so the null-coalescing step
            // below turns an unmapped cause into an empty string rather than null.
            EpsRadioProblemCauseValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        /// <summary>
        /// Runs before the first StringValue call, so lookups always see all twelve entries;
        /// Dictionary.Add throws on a duplicate key, which would make the type fail to initialize.
        /// </summary>
        static ExtendsEpsRadioProblemCauseValue()
        {
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.IntegrityFailure, Translations.EpsRadioProblemCause_IntegrityCheck);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.SrMaxTransmission, Translations.EpsRadioProblemCause_SchedulingRequestReachMax);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.RlcMaxRetx, Translations.EpsRadioProblemCause_RlcMaximumRetransmission);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.MacRaProblem, Translations.EpsRadioProblemCause_MacProblem);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.MacOutOfSync, Translations.EpsRadioProblemCause_MacOutOfSync);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.T300Expire, Translations.EpsRadioProblemCause_T300Expire);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.T301Expire, Translations.EpsRadioProblemCause_T301Expire);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.T304Expire, Translations.EpsRadioProblemCause_T304Expire);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.T310Expire, Translations.EpsRadioProblemCause_T310Expire);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.T311Expire, Translations.EpsRadioProblemCause_T311Expire);            
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.SrbBufferFull, Translations.EpsRadioProblemCause_SrbBufferFull);
            EpsRadioProblemCauseValueStrings.Add(EpsRadioProblemCauseValue.TaExpire, Translations.EpsRadioProblemCause_TaExpire);
        }
    }

    public sealed partial class EpsRrcTimerExpiry : Event<EpsRrcTimerExpiry, Int32>
    {
        /// <summary>
        /// Exposes the raw timer number carried as the event's int payload.
        /// </summary>
        [ExportedProperty]
        public int TimerId
        {
            get { return this.Value; }            
        }

        /// <summary>
        /// Invariant culture keeps the number's formatting independent of the machine's locale.
        /// </summary>
        private static string BuildTimerExpiryString(int timerId)
        {
            return string.Format(CultureInfo.InvariantCulture, Translations.EpsForamt_RrcTimerExpiry, timerId);            
        }

        public override string ToString()
        {
            // No null or context guard is needed here because the payload is a value type.
            return BuildTimerExpiryString(Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsRrcTimerExpiry)]
    public abstract class EpsRrcTimerExpiryComposer : Composer
    {
        /// <summary>
        /// Subclasses call this to wrap a timer number in an event tagged with this composer's
        /// provider identity and hand it to Send.
        /// </summary>
        protected void Create(UtcTime utcTime, int value)
        {
            Send(new EpsRrcTimerExpiry(utcTime, ProviderInstanceIdentity, value));
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [Description(InformationElementIdentity.EpsRrcTimerExpiry)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    public sealed partial class EpsRrcTimerExpiryDescriptor : EventDescriptor<int>
    {
        /// <summary>
        /// Singleton created by the static constructor, so Instance never returns null once the
        /// type is initialized.
        /// </summary>
        static readonly EpsRrcTimerExpiryDescriptor OneAndOnlyInstance;

        public static EpsRrcTimerExpiryDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static EpsRrcTimerExpiryDescriptor()
        {
            OneAndOnlyInstance = new EpsRrcTimerExpiryDescriptor();
        }
    }


    public sealed partial class EpsTddUlDlConfigurationChanged : Event<EpsTddUlDlConfigurationChanged, EpsTddUlDlConfigurationChangedInfo>
    {
        [ExportedProperty]
        public EpsTddUlDlConfigurationValue OldConfiguration
        {
            // Casts the stored old configuration to the enum; unlike ToString, this getter does
            // not check Value for null, so it needs a non-null payload.
            get { return (EpsTddUlDlConfigurationValue)Value.OldConfiguration; }
        }

        [ExportedProperty]
        public EpsTddUlDlConfigurationValue NewConfiguration
        {
            // Same cast as the old configuration, applied to the new one; it also needs a non-null
            // payload.
            get { return (EpsTddUlDlConfigurationValue)Value.NewConfiguration; }
        }

        public override string ToString()
        {
            string result = string.Empty;
            // A null payload yields an empty string instead of formatting.
            if (Value != null)
            {
                // Both configurations go through the same cast and translation, so the text shows
                // the old value followed by the new one in the order the format string places
                // them.
                result = string.Format(CultureInfo.InvariantCulture, Translations.EpsFormat_EpsTddUlDlConfigChange, 
                    ExtendsEpsTddUlDlConfiguration.StringValue((EpsTddUlDlConfigurationValue)Value.OldConfiguration),
                    ExtendsEpsTddUlDlConfiguration.StringValue((EpsTddUlDlConfigurationValue)Value.NewConfiguration));
            }

            return result;
        }
    }


    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [Description(InformationElementIdentity.EpsTddUlDlConfigurationChanged)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    public sealed partial class EpsTddUlDlConfigurationChangedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EpsTddUlDlConfigurationChangedDescriptor OneAndOnlyInstance;

        public static EpsTddUlDlConfigurationChangedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Constructor

        static EpsTddUlDlConfigurationChangedDescriptor()
        {
            OneAndOnlyInstance = new EpsTddUlDlConfigurationChangedDescriptor();
        }

        #endregion
    }


    [ComposesInformationElement(InformationElementIdentity.EpsTddUlDlConfigurationChanged)]
    public abstract class EpsTddUlDlConfigurationChangedComposer : Composer
    {
        /// <summary>
        /// Stamps the change info with the time and this composer's provider identity, then sends
        /// it as a configuration-changed event.
        /// </summary>
        protected void Create(UtcTime utcTime, EpsTddUlDlConfigurationChangedInfo info)
        {
            Send(new EpsTddUlDlConfigurationChanged(utcTime, ProviderInstanceIdentity, info));
        }        
    }

    public sealed partial class EpsTransmissionModeChanged : Event<EpsTransmissionModeChanged, EpsTransmissionModeValue>
    {
        [ExportedProperty]
        public EpsTransmissionModeValue NewTransmissionMode
        {
            get { return this.Value; }
        }

        public override string ToString()
        {
            var result = string.Empty;
            // Text is produced only when InContext is true; otherwise the event renders as an
            // empty string.
            if (InContext)
            {
                result = string.Format(CultureInfo.InvariantCulture, Translations.EpsFormat_TransmissionModeChange, ExtendsEpsTransmissionModeValue.StringValue(Value));
            }

            return result;
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [Description(InformationElementIdentity.EpsTransmissionModeChanged)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    public sealed partial class EpsTransmissionModeChangedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EpsTransmissionModeChangedDescriptor OneAndOnlyinstance;

        public static EpsTransmissionModeChangedDescriptor Instance
        {
            get { return OneAndOnlyinstance; }
        }

        static EpsTransmissionModeChangedDescriptor()
        {
            OneAndOnlyinstance = new EpsTransmissionModeChangedDescriptor();
        }
    }

    public sealed partial class EquipmentFailure : Event<EquipmentFailure, EquipmentHealth>
    {
        /// <summary>
        /// The health payload is reachable only through this property.
        /// </summary>
        [ExportedProperty]
        public EquipmentHealth EquipmentHealth
        {
            get { return Value; }
        }

        public override string ToString()
        {
            // Always renders as an empty string, whatever the health value is.
            return string.Empty;
        }
    }

    [Description(InformationElementIdentity.EquipmentFailure)]
    [RadioTechnology(RadioTechnology.Unknown)]
    [Group(GroupCategory.Unknown)]
    [MiscCategory(MiscCategory.Stability)]
    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    public sealed partial class EquipmentFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EquipmentFailureDescriptor OneAndOnlyInstance;

        public static EquipmentFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Constructor

        static EquipmentFailureDescriptor()
        {
            OneAndOnlyInstance = new EquipmentFailureDescriptor();
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.EquipmentFailure)]
    public abstract class EquipmentFailureComposer : Composer
    {
        /// <summary>
        /// Wraps the health value in an EquipmentFailure event with the time and provider identity,
        /// then sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, EquipmentHealth value)
        {
            Send(new EquipmentFailure(utcTime, ProviderInstanceIdentity, value));
        }
    }
    
    public sealed partial class EutranAttachComplete : Event<EutranAttachComplete, EutranAttachInfo>
    {
        /// <summary>
        /// Attach timing and type both read from the payload without a null check, so they need a
        /// non-null Value.
        /// </summary>
        [ExportedProperty]
        public Duration AttachTime
        {
            get { return Value.AttachTime; }
        }

        [ExportedProperty]
        public AttachType AttachType
        {
            get { return Value.AttachType; }
        }

        public override string ToString()
        {
            // Starts empty so that a null payload renders as an empty string.
            var result = string.Empty;
            if (Value != null)
            {
                // The attach type is translated through its extension, while the elapsed time is
                // formatted by the payload itself through AttachTimeAsString.
                result = string.Format(CultureInfo.InvariantCulture, Translations.EpsFormat_AttachComplete, ExtendsAttachType.StringValue(Value.AttachType), Value.AttachTimeAsString());
            }

            return result;
        }

        /// <summary>
        /// Delegates the conversion to the payload's Data object, passing this event so the
        /// contract can carry it; the descriptor's FromContract reverses it by casting to
        /// ComplexEventContract, matching the ContractType attribute.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [Description(InformationElementIdentity.EutranAttachComplete)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class EutranAttachCompleteDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EutranAttachCompleteDescriptor OneAndOnlyeInstance;
        
        public static EutranAttachCompleteDescriptor Instance
        {
            get { return OneAndOnlyeInstance; }
        }

        #region Static Constructor

        static EutranAttachCompleteDescriptor()
        {
            OneAndOnlyeInstance = new EutranAttachCompleteDescriptor();
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if handed any contract other than a
        /// ComplexEventContract.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranAttachComplete((ComplexEventContract)contract);
        }
    }

    /// <summary>
    /// One composer emits two identities, so both are declared; success and failure share the same
    /// EutranAttachInfo payload type.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EutranAttachComplete)]
    [ComposesInformationElement(InformationElementIdentity.EutranAttachFailure)]
    public abstract class EutranAttachComposer : Composer
    {
        /// <summary>
        /// The argument order here, info then time, is the reverse of the Create methods above.
        /// </summary>
        protected void CreateComplete(EutranAttachInfo attachInfo, UtcTime utcTime)
        {
            Send(new EutranAttachComplete(utcTime, ProviderInstanceIdentity, attachInfo));
        }

        /// <summary>
        /// Same payload as CreateComplete, but sent as a failure event; the cause travels inside
        /// attachInfo.
        /// </summary>
        protected void CreateFailure(EutranAttachInfo attachInfo, UtcTime utcTime)
        {
            Send(new EutranAttachFailure(utcTime, ProviderInstanceIdentity, attachInfo));
        }
    }

    public sealed partial class EutranAttachFailure : Event<EutranAttachFailure, EutranAttachInfo>
    {
        [ExportedProperty]
        public Duration AttachTime
        {
            get { return Value.AttachTime; }
        }

        [ExportedProperty]
        public AttachType AttachType
        {
            get { return Value.AttachType; }
        }

        /// <summary>
        /// Unlike the two properties above, this one carries no ExportedProperty attribute.
        /// </summary>
        public EmmCauseValue AttachCause
        {
            get { return Value.AttachCause; }
        }

        public override string ToString()
        {
            var result = string.Empty;
            if (Value != null)
            {
                // The format string receives three values in this order: the translated attach
                // type, the translated EMM cause, and the attach time text.
                result = string.Format(CultureInfo.InvariantCulture, Translations.EpsFormat_AttachTypeAndCauseAndTime, ExtendsAttachType.StringValue(Value.AttachType), ExtendsEmmCauseValue.StringValue(Value.AttachCause), Value.AttachTimeAsString());
            }

            return result;
        }

        /// <summary>
        /// Uses the same Data-based conversion as the complete event, and FromContract in the
        /// failure descriptor rebuilds it from a ComplexEventContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [Description(InformationElementIdentity.EutranAttachFailure)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class EutranAttachFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EutranAttachFailureDescriptor OneAndOnlyInstance;

        public static EutranAttachFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Rebuilds the failure event from a ComplexEventContract; any other contract type makes
        /// the cast throw.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EutranAttachFailure((ComplexEventContract)contract);
        }

        #region Static Constructor

        static EutranAttachFailureDescriptor()
        {
            OneAndOnlyInstance = new EutranAttachFailureDescriptor();
        }

        #endregion
    }

    public sealed partial class EutranDetachAccept : Event<EutranDetachAccept, Duration>
    {
        /// <summary>
        /// The whole payload is a single Duration, exposed here as is.
        /// </summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return Value; }
        }

        public override string ToString()
        {
            // Text needs both InContext and a valid duration; the value is given in milliseconds
            // with the unit's name, so a duration of 0.25 s is formatted as 250 with the
            // millisecond name.
            return InContext && Duration.IsValid 
                ? string.Format(CultureInfo.InvariantCulture, Translations.EpsFormat_Latency, Duration.ToDouble(Unit.Millisecond), ExtendsUnit.Name(Unit.Millisecond)) 
                : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda defers the millisecond conversion until the contract asks for it; the
            // nullable double matches the EventContract<double?> named in the descriptor's
            // ContractType.
            return new EventContract<double?>(this, () => Duration.ToDouble(Unit.Millisecond));
        }
    }

    [Description(InformationElementIdentity.EutranDetachAccept)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Stability)]
    [SinglePropertyAccessor(PropertyAccessorType.PublicGetProtectedSet)]
    [ContractType(typeof(EventContract<double?>))]
    public sealed partial class EutranDetachAcceptDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance, assigned in the static constructor below.
        /// </summary>
        static readonly EutranDetachAcceptDescriptor OneAndOnlyInstance;
        
        public static EutranDetachAcceptDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Casts back to EventContract<double?>, the same type ToContract produces, so the two
            // convert in a round trip.
            return new EutranDetachAccept((EventContract<double?>)contract);
        }

        #region Static Constructor

        static EutranDetachAcceptDescriptor()
        {
            OneAndOnlyInstance = new EutranDetachAcceptDescriptor();
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.EutranDetachAccept)]
    public abstract class EutranDetachComposer : Composer
    {
        /// <summary>
        /// Despite the name CreateComplete, it sends an EutranDetachAccept event carrying the given
        /// duration, stamped with the time and provider identity.
        /// </summary>
        protected void CreateComplete(Duration value, UtcTime utcTime)
        {
            Send(new EutranDetachAccept(utcTime, ProviderInstanceIdentity, value));
        }
    }
    #pragma warning restore 1591
}
