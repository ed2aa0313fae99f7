/*
 * Defines the HTTP setup-time and service-not-accessible events, an IP service setup-time event,
 * their descriptors, and an abstract composer that emits the HTTP setup events. A class derived
 * from HttpSetupInformationComposer works out a measurement and calls one of the protected Create
 * methods. That method wraps the UTC time, the composer's ProviderInstanceIdentity and the value
 * in a new event and hands it to Send. Descriptors are single static objects that turn an incoming
 * ComplexEventContract back into an event, and each event's ToContract goes out through its
 * value's Data. The events' exported properties only forward to Value.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// These six attributes name, one per identity, the element kinds that the six Create methods
    /// below send; keep them in step with those methods when adding or removing one.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.HttpServiceNotAccessible)]
    [ComposesInformationElement(InformationElementIdentity.HttpSetupTime)]
    [ComposesInformationElement(InformationElementIdentity.HttpSetupTimeMethodA)]
    [ComposesInformationElement(InformationElementIdentity.HttpSetupTimeMethodB)]
    [ComposesInformationElement(InformationElementIdentity.HttpServiceNotAccessibleMethodA)]
    [ComposesInformationElement(InformationElementIdentity.HttpServiceNotAccessibleMethodB)]
    public abstract class HttpSetupInformationComposer: Composer
    {
        /// <summary>
        /// Being protected, the constructor can only run through a derived composer; it sets up no
        /// state of its own.
        /// </summary>
        protected HttpSetupInformationComposer()
        {
        }

        /// <summary>
        /// Each Create method builds one event and sends it at once, keeping nothing between calls,
        /// so two calls send two separate events, each stamped with the composer's
        /// ProviderInstanceIdentity.
        /// </summary>
        protected void CreateHttpSetupTime( UtcTime utcTime, MultiMethodDurationValue value )
        {
            this.Send( new HttpSetupTime( utcTime, this.ProviderInstanceIdentity, value ) );
        }

        /// <summary>
        /// Failure events take a NotReceivedTriggerAndSessionIdentity instead of a duration,
        /// recording the trigger that was not received along with the session.
        /// </summary>
        protected void CreateHttpServiceNotAccessible( UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value )
        {
            this.Send( new HttpServiceNotAccessible( utcTime, this.ProviderInstanceIdentity, value ) );
        }

        /// <summary>
        /// Takes the same value type as CreateHttpSetupTime; the element kind sent is chosen by
        /// which method the caller picks, not by anything in the value.
        /// </summary>
        protected void CreateHttpSetupTimeMethodA( UtcTime utcTime, MultiMethodDurationValue value )
        {
            this.Send( new HttpSetupTimeMethodA( utcTime, this.ProviderInstanceIdentity, value ) );
        }

        protected void CreateHttpServiceNotAccessibleMethodA( UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value )
        {
            this.Send( new HttpServiceNotAccessibleMethodA( utcTime, this.ProviderInstanceIdentity, value ) );
        }

        /// <summary>
        /// Method B counterpart of CreateHttpSetupTimeMethodA, taking the same value type.
        /// </summary>
        protected void CreateHttpSetupTimeMethodB( UtcTime utcTime, MultiMethodDurationValue value )
        {
            this.Send( new HttpSetupTimeMethodB( utcTime, this.ProviderInstanceIdentity, value ) );
        }

        /// <summary>
        /// Method B counterpart of the method A failure event, carrying the same
        /// trigger-and-session value.
        /// </summary>
        protected void CreateHttpServiceNotAccessibleMethodB( UtcTime utcTime, NotReceivedTriggerAndSessionIdentity value )
        {
            this.Send( new HttpServiceNotAccessibleMethodB( utcTime, this.ProviderInstanceIdentity, value ) );
        }
    }

    [ContractType( typeof( ComplexEventContract ) )]
    [SinglePropertyAccessor( int.MaxValue, "Event information", PropertyAccessorType.All )]
    [Description( InformationElementIdentity.HttpSetupTime )]
    [MeasurementCategory( DataModel.MeasurementCategory.Layer7 )]
    [MiscCategory( Domain.Refinement.MiscCategory.KpiRaw )]
    public sealed partial class HttpSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static initializer and shared through Instance.
        /// </summary>
        private static readonly HttpSetupTimeDescriptor OneAndOnlyInstance =
                new HttpSetupTimeDescriptor();

        public static HttpSetupTimeDescriptor Instance
        {
            get
            {
                return HttpSetupTimeDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast assumes the ComplexEventContract type declared on the class; any other contract
        /// type throws InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract( InformationElementContract contract )
        {
            return new HttpSetupTime( (ComplexEventContract)contract );
        }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpServiceNotAccessible", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpServiceNotAccessible)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed partial class HttpServiceNotAccessibleDescriptor : EventDescriptor<byte>
    {
        private const string InformationElementName = "HttpServiceNotAccessible";

        /// <summary>
        /// Unlike the setup-time descriptor, this one derives from EventDescriptor&lt;byte&gt;, but
        /// it is still one shared object.
        /// </summary>
        private static readonly HttpServiceNotAccessibleDescriptor OneAndOnlyInstance = new HttpServiceNotAccessibleDescriptor();

        public static HttpServiceNotAccessibleDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Same cast rule as the other descriptors: a contract that is not a ComplexEventContract
        /// throws here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpServiceNotAccessible((ComplexEventContract)contract);
        }
    }

    public sealed partial class HttpSetupTime : Event<HttpSetupTime, MultiMethodDurationValue>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Both durations are read from one MultiMethodDurationValue, so a single HttpSetupTime
        /// carries both methods' results together.
        /// </summary>
        [ExportedProperty]
        public Duration DurationMethodA
        {
            get
            {
                return this.Value.DurationMethodA;
            }
        }

        [ExportedProperty]
        public Duration DurationMethodB
        {
            get
            {
                return this.Value.DurationMethodB;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return this.Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// Hands the event itself to the value's data to build the outbound contract, mirroring
        /// FromContract in the descriptor.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpIPServiceSetupTime", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpIPServiceSetupTime)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed partial class HttpIPServiceSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "HttpIPServiceSetupTime";

        /// <summary>
        /// Created once and returned by Instance on every call.
        /// </summary>
        private static readonly HttpIPServiceSetupTimeDescriptor OneAndOnlyInstance = new HttpIPServiceSetupTimeDescriptor();

        public static HttpIPServiceSetupTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Rebuilds the IP setup-time event from the contract; the cast throws for any type other
        /// than ComplexEventContract.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpIPServiceSetupTime((ComplexEventContract)contract);
        }
    }

    public sealed partial class HttpIPServiceSetupTime : Event<HttpIPServiceSetupTime, IpServiceSetupTimeValue>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public Duration ServiceSetupTime
        {
            get
            {
                return this.Value.ServiceSetupTime;
            }
        }

        /// <summary>
        /// Nullable, so readers must allow for no method being set on the value.
        /// </summary>
        [ExportedProperty]
        public KpiMethodValue? Method
        {
            get
            {
                return this.Value.Method;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Specifies if this information element is time or event-based.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    public sealed partial class HttpServiceNotAccessible : Event<HttpServiceNotAccessible, NotReceivedTriggerAndSessionIdentity>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Tells consumers which expected trigger was missing, taken directly from the value.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            get
            {
                return this.Value.NotReceivedTrigger;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Specifies if this information element is time or event-based.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// Outbound path for the failure event, again delegating to the value's data with this
        /// event passed in.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
