/*
 * Defines two Ptt registration events: a success event whose value is a Duration, and a failure
 * event whose value is a PttRegistrationFailureInfo. Each event has its own singleton descriptor.
 * The abstract composer lets derived classes build either event from a timestamp and a payload and
 * send it, stamped with the composer's provider instance identity. Both events count a null value
 * as invalid. Their ToString returns empty text when IsValid() is false, so formatting never
 * dereferences a missing value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class PttRegistered : Event<PttRegistered, Duration>
    {
        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                return this.Value;
            }
        }

        public override string ToString()
        {
            // An invalid event prints as empty text rather than reaching the Duration formatting
            // below.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            // Formats the duration in milliseconds and appends that unit's name after a single
            // space.
            return this.Duration.ToString(Unit.Milliseconds, 3) + " " + Unit.Milliseconds.Name();
        }

        public override bool IsValid(int key, Unit unit)
        {
            // The null check comes first, so the && never asks the base class to judge an event
            // that has no value.
            return this.Value != null && base.IsValid(key, unit);
        }
    }

    [MiscCategory(MiscCategory.IPServiceAccessInformation)]
    [Description(InformationElementIdentity.PttRegistered)]
    [SinglePropertyAccessor(int.MaxValue, "PttRegistered", PropertyAccessorType.Value)]
    public sealed partial class PttRegisteredDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "PttRegistered";

        private static readonly PttRegisteredDescriptor MyInstance;

        /// <summary>
        /// An explicit static constructor runs once, at the first use of the type. MyInstance is
        /// therefore set before Instance can return it.
        /// </summary>
        static PttRegisteredDescriptor()
        {
            MyInstance = new PttRegisteredDescriptor();
        }

        /// <summary>
        /// Gets the sole instance of the singleton.
        /// </summary>
        public static PttRegisteredDescriptor Instance { get { return MyInstance; } }
    }

    /// <summary>
    /// Both attributes are needed because this composer can emit the success event and the failure
    /// event.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PttRegistered)]
    [ComposesInformationElement(InformationElementIdentity.PttRegistrationFailure)]
    public abstract class PttRegisteredComposer : Composer
    {
        protected PttRegisteredComposer()
        {
        }

        protected void CreatePttRegistered(UtcTime utcTime, Duration duration)
        {
            // Every event sent from here carries the composer's ProviderInstanceIdentity, so
            // derived composers pass only the time and payload.
            this.Send(new PttRegistered(utcTime, this.ProviderInstanceIdentity, duration));
        }

        protected void CreatePttRegistrationFailure(UtcTime utcTime, PttRegistrationFailureInfo failureInfo)
        {
            this.Send(new PttRegistrationFailure(utcTime, this.ProviderInstanceIdentity, failureInfo));
        }
    }

    [MiscCategory(MiscCategory.IPServiceAccessInformation)]
    [Description(InformationElementIdentity.PttRegistrationFailure)]
    [SinglePropertyAccessor(int.MaxValue, "PttRegistrationFailure", PropertyAccessorType.Value)]
    public sealed partial class PttRegistrationFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "PttRegistrationFailure";

        private static readonly PttRegistrationFailureDescriptor MyInstance;

        static PttRegistrationFailureDescriptor()
        {
            MyInstance = new PttRegistrationFailureDescriptor();
        }

        /// <summary>
        /// Gets the sole instance of the singleton.
        /// </summary>
        public static PttRegistrationFailureDescriptor Instance { get { return MyInstance; } }
    }

    public sealed partial class PttRegistrationFailure : Event<PttRegistrationFailure, PttRegistrationFailureInfo>
    {
        /// <summary>
        /// Error, Duration and Reason all read Value without a null check; call them only on a
        /// valid event.
        /// </summary>
        [ExportedProperty]
        public PttRegistrationError Error
        {
            get { return this.Value.Error; }
        }

        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value.Duration; }
        }

        [ExportedProperty]
        public PttFailureReason? Reason
        {
            // Nullable, so a failure value with no reason yields null instead of a default enum
            // member.
            get { return this.Value.Reason; }
        }

        public override string ToString()
        {
            // Same guard as in PttRegistered: an invalid failure prints as empty text.
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString();
        }

        public override bool IsValid(int key, Unit unit)
        {
            // Same rule as the success event: a null payload makes the event invalid, whatever the
            // base check says.
            return this.Value != null && base.IsValid(key, unit);
        }
    }
}
