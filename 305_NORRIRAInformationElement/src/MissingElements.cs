// Written: element classes (and their descriptors) that this part's composers make and that stood nowhere.
// Each is written as its sibling in the part: HttpMeanDataRateMethodA/B as HttpMeanDataRate (Environment.cs),
// HttpIPServiceSetupTimeMethodA as HttpIPServiceSetupTimeMethodB, FirstAck as LastFin, InsufficientMeasurementSampling
// with the value its composers hand it. Attributes other than the identity follow the sibling (guesses).
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementContract = NORRIRA.Domain.Refinement.Contract.InformationElementContract;

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpMeanDataRateMethodA)]
    [MeasurementCategory(MeasurementCategory.Layer7)]
    [MiscCategory(MiscCategory.KpiRaw)]
    public sealed class HttpMeanDataRateMethodADescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HttpMeanDataRateMethodADescriptor OneAndOnlyInstance = new HttpMeanDataRateMethodADescriptor();

        private HttpMeanDataRateMethodADescriptor()
        {
            Initialize();
        }

        public static HttpMeanDataRateMethodADescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpMeanDataRateMethodA((ComplexEventContract)contract);
        }
    }

    /// <summary>Mean data rate of one session by method A.</summary>
    public sealed class HttpMeanDataRateMethodA : Event<HttpMeanDataRateMethodA, MultiMethodThroughputValue>
    {
        public HttpMeanDataRateMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpMeanDataRateMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpMeanDataRateMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpMeanDataRateMethodA(ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpMeanDataRateMethodADescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public Throughput ThroughputMethodA { get { return Value.ThroughputMethodA; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpMeanDataRateMethodB)]
    [MeasurementCategory(MeasurementCategory.Layer7)]
    [MiscCategory(MiscCategory.KpiRaw)]
    public sealed class HttpMeanDataRateMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HttpMeanDataRateMethodBDescriptor OneAndOnlyInstance = new HttpMeanDataRateMethodBDescriptor();

        private HttpMeanDataRateMethodBDescriptor()
        {
            Initialize();
        }

        public static HttpMeanDataRateMethodBDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpMeanDataRateMethodB((ComplexEventContract)contract);
        }
    }

    /// <summary>Mean data rate of one session by method B.</summary>
    public sealed class HttpMeanDataRateMethodB : Event<HttpMeanDataRateMethodB, MultiMethodThroughputValue>
    {
        public HttpMeanDataRateMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpMeanDataRateMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpMeanDataRateMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MultiMethodThroughputValue value)
            : base(value, HttpMeanDataRateMethodBDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpMeanDataRateMethodB(ComplexEventContract contract)
            : base(new MultiMethodThroughputValue(contract), HttpMeanDataRateMethodBDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public Throughput ThroughputMethodB { get { return Value.ThroughputMethodB; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpIPServiceSetupTimeMethodA", PropertyAccessorType.Procedural)]
    [Description(InformationElementIdentity.HttpIPServiceSetupTimeMethodA)]
    [MeasurementCategory(MeasurementCategory.Session)]
    [MiscCategory(MiscCategory.Dummy)]
    public sealed class HttpIPServiceSetupTimeMethodADescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HttpIPServiceSetupTimeMethodADescriptor OneAndOnlyInstance = new HttpIPServiceSetupTimeMethodADescriptor();

        private HttpIPServiceSetupTimeMethodADescriptor()
        {
            Initialize();
        }

        public static HttpIPServiceSetupTimeMethodADescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpIPServiceSetupTimeMethodA((ComplexEventContract)contract);
        }
    }

    /// <summary>Method A of IP Service setup (PDP Context) time.</summary>
    public sealed class HttpIPServiceSetupTimeMethodA : Event<HttpIPServiceSetupTimeMethodA, IpServiceSetupTimeValue>
    {
        public HttpIPServiceSetupTimeMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpIPServiceSetupTimeMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IpServiceSetupTimeValue value)
            : base(value, HttpIPServiceSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpIPServiceSetupTimeMethodA(ComplexEventContract contract)
            : base(new IpServiceSetupTimeValue(contract), HttpIPServiceSetupTimeMethodADescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public Duration ServiceSetupTime { get { return Value.ServiceSetupTime; } }

        [ExportedProperty]
        public KpiMethodValue? Method { get { return Value.Method; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstAck)]
    [SinglePropertyAccessor(int.MaxValue, "FirstAck", PropertyAccessorType.Count)]
    public sealed class FirstAckDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstAckDescriptor OneAndOnlyInstance = new FirstAckDescriptor();

        private FirstAckDescriptor()
        {
            Initialize();
        }

        public static FirstAckDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstAck((ComplexEventContract)contract);
        }
    }

    /// <summary>The first ACK of a data session: its service type and session.</summary>
    public sealed class FirstAck : Event<FirstAck, DataServiceTypeAndSessionIdentity>
    {
        public FirstAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, FirstAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FirstAck(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstAckDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    /// <summary>
    /// Too few samples in a session's measurement: the session, its service and the root cause (the value its
    /// composers hand it).
    /// </summary>
    public sealed class InsufficientMeasurementSampling : Event<InsufficientMeasurementSampling, InsufficientMeasurementSamplingValue>
    {
        public InsufficientMeasurementSampling(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(InsufficientMeasurementSamplingDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public InsufficientMeasurementSampling(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int sessionIdentity,
            DataServiceType dataServiceType, InsufficientMeasurementSamplingRootCause rootCause)
            : base(new InsufficientMeasurementSamplingValue(sessionIdentity, dataServiceType, rootCause), InsufficientMeasurementSamplingDescriptor.Instance,
                utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public DataServiceType DataServiceType { get { return Value.DataServiceType; } }

        [ExportedProperty]
        public InsufficientMeasurementSamplingRootCause RootCause { get { return Value.RootCause; } }
    }

    /// <summary>The value of <see cref="InsufficientMeasurementSampling"/>.</summary>
    public sealed class InsufficientMeasurementSamplingValue : BusinessEntity<InsufficientMeasurementSamplingValue>
    {
        public InsufficientMeasurementSamplingValue(int sessionIdentity, DataServiceType dataServiceType, InsufficientMeasurementSamplingRootCause rootCause)
        {
            SessionIdentity = sessionIdentity;
            DataServiceType = dataServiceType;
            RootCause = rootCause;
        }

        public int SessionIdentity { get; private set; }

        public DataServiceType DataServiceType { get; private set; }

        public InsufficientMeasurementSamplingRootCause RootCause { get; private set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("SessionIdentity: ");
            sb.AppendLine(SessionIdentity.ToString(CultureInfo.InvariantCulture));
            sb.Append("ServiceType: ");
            sb.AppendLine(DataServiceType.StringValue());
            sb.Append("RootCause: ");
            sb.AppendLine(RootCause.StringValue());
            return sb.ToString();
        }

        public override int GetHashCode()
        {
            return SessionIdentity.GetHashCode() ^ DataServiceType.GetHashCode() ^ RootCause.GetHashCode();
        }

        protected override int OnCompareTo(InsufficientMeasurementSamplingValue other)
        {
            return BusinessEntity.ChainedCompareTo(
                () => SessionIdentity.CompareTo(other.SessionIdentity),
                () => DataServiceType.CompareTo(other.DataServiceType),
                () => RootCause.CompareTo(other.RootCause));
        }
    }

    /// <summary>A data session: its service type and identity (the value of <see cref="FirstAck"/>).</summary>
    public sealed class DataServiceTypeAndSessionIdentity : BusinessEntity<DataServiceTypeAndSessionIdentity>
    {
        private const string SessionIdentityKey = "SessionIdentity";
        private const string ServiceTypeKey = "ServiceType";

        public DataServiceTypeAndSessionIdentity(DataServiceType serviceType, int sessionIdentity)
        {
            ServiceType = serviceType;
            SessionIdentity = sessionIdentity;
        }

        public DataServiceTypeAndSessionIdentity(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            SessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            ServiceType = data.GetEnumValue<DataServiceType>(ServiceTypeKey, DataServiceType.None);
        }

        public ComplexEventData Data
        {
            get
            {
                var data = new ComplexEventData();
                data.Add(SessionIdentityKey, SessionIdentity);
                data.Add<DataServiceType>(ServiceTypeKey, ServiceType);
                return data;
            }
        }

        public DataServiceType ServiceType { get; set; }

        public int SessionIdentity { get; private set; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("SessionIdentity: ");
            sb.AppendLine(SessionIdentity.ToString(CultureInfo.InvariantCulture));
            sb.Append("ServiceType: ");
            sb.AppendLine(ServiceType.StringValue());
            return sb.ToString();
        }

        public override int GetHashCode()
        {
            return ServiceType.GetHashCode() ^ SessionIdentity.GetHashCode();
        }

        protected override int OnCompareTo(DataServiceTypeAndSessionIdentity other)
        {
            return BusinessEntity.ChainedCompareTo(
                () => ServiceType.CompareTo(other.ServiceType),
                () => SessionIdentity.CompareTo(other.SessionIdentity));
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementContract = NORRIRA.Domain.Refinement.Contract.InformationElementContract;

    // The service end events that carry only their status (ServiceActivationInformationComposer makes them with
    // (time, provider, status)); their descriptors stand in this part.
    public sealed class MmsSendEnd : ServiceEnd<MmsSendEnd, NotApplicable>
    {
        public MmsSendEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsSendEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public MmsSendEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), MmsSendEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class MmsReceiveEnd : ServiceEnd<MmsReceiveEnd, NotApplicable>
    {
        public MmsReceiveEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsReceiveEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public MmsReceiveEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), MmsReceiveEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class EmailSendEnd : ServiceEnd<EmailSendEnd, NotApplicable>
    {
        public EmailSendEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailSendEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public EmailSendEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), EmailSendEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class EmailReceiveEnd : ServiceEnd<EmailReceiveEnd, NotApplicable>
    {
        public EmailReceiveEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(EmailReceiveEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public EmailReceiveEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), EmailReceiveEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class UdpDownloadEnd : ServiceEnd<UdpDownloadEnd, NotApplicable>
    {
        public UdpDownloadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(UdpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public UdpDownloadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), UdpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class UdpUploadEnd : ServiceEnd<UdpUploadEnd, NotApplicable>
    {
        public UdpUploadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(UdpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public UdpUploadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), UdpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class TcpDownloadEnd : ServiceEnd<TcpDownloadEnd, NotApplicable>
    {
        public TcpDownloadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public TcpDownloadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), TcpDownloadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class TcpUploadEnd : ServiceEnd<TcpUploadEnd, NotApplicable>
    {
        public TcpUploadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public TcpUploadEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), TcpUploadEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    public sealed class SocialNetworkEnd : ServiceEnd<SocialNetworkEnd, NotApplicable>
    {
        public SocialNetworkEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(SocialNetworkEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public SocialNetworkEnd(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ServiceStatus status)
            : base(new ServiceEndItem<NotApplicable>(status, default(NotApplicable)), SocialNetworkEndDescriptor.Instance, utcTime, providerInstanceIdentity) { }
    }

    // The HTTP setup time and not-accessible events of method A and B, as HttpSetupTime and HttpServiceNotAccessible.
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpSetupTimeMethodA)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed class HttpSetupTimeMethodADescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HttpSetupTimeMethodADescriptor OneAndOnlyInstance = new HttpSetupTimeMethodADescriptor();

        private HttpSetupTimeMethodADescriptor() { Initialize(); }

        public static HttpSetupTimeMethodADescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpSetupTimeMethodA((ComplexEventContract)contract);
        }
    }

    public sealed class HttpSetupTimeMethodA : Event<HttpSetupTimeMethodA, MultiMethodDurationValue>
    {
        public HttpSetupTimeMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public HttpSetupTimeMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, HttpSetupTimeMethodADescriptor.Instance, utcTime, providerInstanceIdentity) { }

        internal HttpSetupTimeMethodA(ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), HttpSetupTimeMethodADescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity)) { }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public Duration DurationMethodA { get { return Value.DurationMethodA; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpSetupTimeMethodB)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed class HttpSetupTimeMethodBDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HttpSetupTimeMethodBDescriptor OneAndOnlyInstance = new HttpSetupTimeMethodBDescriptor();

        private HttpSetupTimeMethodBDescriptor() { Initialize(); }

        public static HttpSetupTimeMethodBDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpSetupTimeMethodB((ComplexEventContract)contract);
        }
    }

    public sealed class HttpSetupTimeMethodB : Event<HttpSetupTimeMethodB, MultiMethodDurationValue>
    {
        public HttpSetupTimeMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public HttpSetupTimeMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MultiMethodDurationValue value)
            : base(value, HttpSetupTimeMethodBDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        internal HttpSetupTimeMethodB(ComplexEventContract contract)
            : base(new MultiMethodDurationValue(contract), HttpSetupTimeMethodBDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity)) { }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public Duration DurationMethodB { get { return Value.DurationMethodB; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpServiceNotAccessibleMethodA", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpServiceNotAccessibleMethodA)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed class HttpServiceNotAccessibleMethodADescriptor : EventDescriptor<byte>
    {
        private static readonly HttpServiceNotAccessibleMethodADescriptor OneAndOnlyInstance = new HttpServiceNotAccessibleMethodADescriptor();

        private HttpServiceNotAccessibleMethodADescriptor() { Initialize(); }

        public static HttpServiceNotAccessibleMethodADescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpServiceNotAccessibleMethodA((ComplexEventContract)contract);
        }
    }

    public sealed class HttpServiceNotAccessibleMethodA : Event<HttpServiceNotAccessibleMethodA, NotReceivedTriggerAndSessionIdentity>
    {
        public HttpServiceNotAccessibleMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpServiceNotAccessibleMethodADescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public HttpServiceNotAccessibleMethodA(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpServiceNotAccessibleMethodADescriptor.Instance, utcTime, providerInstanceIdentity) { }

        internal HttpServiceNotAccessibleMethodA(ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpServiceNotAccessibleMethodADescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity)) { }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger { get { return Value.NotReceivedTrigger; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpServiceNotAccessibleMethodB", PropertyAccessorType.All)]
    [Description(InformationElementIdentity.HttpServiceNotAccessibleMethodB)]
    [MeasurementCategory(DataModel.MeasurementCategory.Layer7)]
    [MiscCategory(Domain.Refinement.MiscCategory.KpiRaw)]
    public sealed class HttpServiceNotAccessibleMethodBDescriptor : EventDescriptor<byte>
    {
        private static readonly HttpServiceNotAccessibleMethodBDescriptor OneAndOnlyInstance = new HttpServiceNotAccessibleMethodBDescriptor();

        private HttpServiceNotAccessibleMethodBDescriptor() { Initialize(); }

        public static HttpServiceNotAccessibleMethodBDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new HttpServiceNotAccessibleMethodB((ComplexEventContract)contract);
        }
    }

    public sealed class HttpServiceNotAccessibleMethodB : Event<HttpServiceNotAccessibleMethodB, NotReceivedTriggerAndSessionIdentity>
    {
        public HttpServiceNotAccessibleMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpServiceNotAccessibleMethodBDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        public HttpServiceNotAccessibleMethodB(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NotReceivedTriggerAndSessionIdentity value)
            : base(value, HttpServiceNotAccessibleMethodBDescriptor.Instance, utcTime, providerInstanceIdentity) { }

        internal HttpServiceNotAccessibleMethodB(ComplexEventContract contract)
            : base(new NotReceivedTriggerAndSessionIdentity(contract), HttpServiceNotAccessibleMethodBDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity)) { }

        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger { get { return Value.NotReceivedTrigger; } }

        [ExportedProperty]
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement { get { return Value.IsTimeBasedMeasurement; } }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }
}
