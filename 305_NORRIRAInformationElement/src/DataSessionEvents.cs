// Written for 243 RefinementData (they stood nowhere): the TCP handshake and HTTP events its composers make and take, as
// twins of FirstAck (Written/MissingElements.cs): an event over the session's service type and identity. The first SYN/ACK
// also keeps the address it came from. Composer bases in the namespaces 243's composers name. Attributes follow FirstAck
// (guesses).
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementContract = NORRIRA.Domain.Refinement.Contract.InformationElementContract;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstSyn)]
    [SinglePropertyAccessor(int.MaxValue, "FirstSyn", PropertyAccessorType.Count)]
    public sealed class FirstSynDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstSynDescriptor OneAndOnlyInstance = new FirstSynDescriptor();

        private FirstSynDescriptor()
        {
            Initialize();
        }

        public static FirstSynDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstSyn((ComplexEventContract)contract);
        }
    }

    /// <summary>The first SYN of a data session: its service type and session.</summary>
    public sealed class FirstSyn : Event<FirstSyn, DataServiceTypeAndSessionIdentity>
    {
        public FirstSyn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstSynDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstSyn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, FirstSynDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FirstSyn(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstSynDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstHttpGet)]
    [SinglePropertyAccessor(int.MaxValue, "FirstHttpGet", PropertyAccessorType.Count)]
    public sealed class FirstHttpGetDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstHttpGetDescriptor OneAndOnlyInstance = new FirstHttpGetDescriptor();

        private FirstHttpGetDescriptor()
        {
            Initialize();
        }

        public static FirstHttpGetDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstHttpGet((ComplexEventContract)contract);
        }
    }

    /// <summary>The first HTTP GET of a data session: its service type and session.</summary>
    public sealed class FirstHttpGet : Event<FirstHttpGet, DataServiceTypeAndSessionIdentity>
    {
        public FirstHttpGet(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstHttpGetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstHttpGet(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, FirstHttpGetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FirstHttpGet(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstHttpGetDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstHttpPost)]
    [SinglePropertyAccessor(int.MaxValue, "FirstHttpPost", PropertyAccessorType.Count)]
    public sealed class FirstHttpPostDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstHttpPostDescriptor OneAndOnlyInstance = new FirstHttpPostDescriptor();

        private FirstHttpPostDescriptor()
        {
            Initialize();
        }

        public static FirstHttpPostDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstHttpPost((ComplexEventContract)contract);
        }
    }

    /// <summary>The first HTTP POST of a data session: its service type and session.</summary>
    public sealed class FirstHttpPost : Event<FirstHttpPost, DataServiceTypeAndSessionIdentity>
    {
        public FirstHttpPost(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstHttpPostDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstHttpPost(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, FirstHttpPostDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FirstHttpPost(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstHttpPostDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstPacketWithContent)]
    [SinglePropertyAccessor(int.MaxValue, "FirstPacketWithContent", PropertyAccessorType.Count)]
    public sealed class FirstPacketWithContentDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstPacketWithContentDescriptor OneAndOnlyInstance = new FirstPacketWithContentDescriptor();

        private FirstPacketWithContentDescriptor()
        {
            Initialize();
        }

        public static FirstPacketWithContentDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstPacketWithContent((ComplexEventContract)contract);
        }
    }

    /// <summary>The first packet with content of a data session: its service type and session.</summary>
    public sealed class FirstPacketWithContent : Event<FirstPacketWithContent, DataServiceTypeAndSessionIdentity>
    {
        public FirstPacketWithContent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstPacketWithContentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstPacketWithContent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, FirstPacketWithContentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal FirstPacketWithContent(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstPacketWithContentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.ReceivedFinAck)]
    [SinglePropertyAccessor(int.MaxValue, "ReceivedFinAck", PropertyAccessorType.Count)]
    public sealed class ReceivedFinAckDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly ReceivedFinAckDescriptor OneAndOnlyInstance = new ReceivedFinAckDescriptor();

        private ReceivedFinAckDescriptor()
        {
            Initialize();
        }

        public static ReceivedFinAckDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new ReceivedFinAck((ComplexEventContract)contract);
        }
    }

    /// <summary>The received FIN/ACK that ends a data session: its service type and session.</summary>
    public sealed class ReceivedFinAck : Event<ReceivedFinAck, DataServiceTypeAndSessionIdentity>
    {
        public ReceivedFinAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(ReceivedFinAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public ReceivedFinAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value)
            : base(value, ReceivedFinAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal ReceivedFinAck(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), ReceivedFinAckDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.FirstSynAck)]
    [SinglePropertyAccessor(int.MaxValue, "FirstSynAck", PropertyAccessorType.Count)]
    public sealed class FirstSynAckDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FirstSynAckDescriptor OneAndOnlyInstance = new FirstSynAckDescriptor();

        private FirstSynAckDescriptor()
        {
            Initialize();
        }

        public static FirstSynAckDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new FirstSynAck((ComplexEventContract)contract);
        }
    }

    /// <summary>The first SYN/ACK of a data session: its service type and session.</summary>
    public sealed class FirstSynAck : Event<FirstSynAck, DataServiceTypeAndSessionIdentity>
    {
        public FirstSynAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(FirstSynAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public FirstSynAck(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, DataServiceTypeAndSessionIdentity value, NetworkAddress sourceAddress)
            : base(value, FirstSynAckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
            SourceAddress = sourceAddress;
        }

        internal FirstSynAck(ComplexEventContract contract)
            : base(new DataServiceTypeAndSessionIdentity(contract), FirstSynAckDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        /// <summary>The session the event belongs to.</summary>
        public int SessionIdentity { get { return Value.SessionIdentity; } }

        /// <summary>The address the SYN/ACK came from (null when unknown).</summary>
        public NetworkAddress SourceAddress { get; private set; }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }
}

namespace NORRIRA.Refinement.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstSyn)]
    public abstract class FirstSynComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void CreateFirstSyn(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value)
        {
            Send(new NORRIRA.InformationElement.FirstSyn(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstHttpGet)]
    public abstract class FirstHttpGetComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value)
        {
            Send(new NORRIRA.InformationElement.FirstHttpGet(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstHttpPost)]
    public abstract class FirstHttpPostComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value)
        {
            Send(new NORRIRA.InformationElement.FirstHttpPost(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstPacketWithContent)]
    public abstract class FirstPacketWithContentComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void CreateFirstPacketWithContent(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value)
        {
            Send(new NORRIRA.InformationElement.FirstPacketWithContent(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

namespace NORRIRA.Refinement.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.ReceivedFinAck)]
    public abstract class ReceivedFinAckComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void CreateReceivedFinAck(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value)
        {
            Send(new NORRIRA.InformationElement.ReceivedFinAck(utcTime, ProviderInstanceIdentity, value));
        }
    }
}

namespace NORRIRA.Refinement.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.FirstSynAck)]
    public abstract class FirstSynAckComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void CreateFirstSynAck(UtcTime utcTime, NORRIRA.InformationElement.DataServiceTypeAndSessionIdentity value, NetworkAddress sourceAddress)
        {
            Send(new NORRIRA.InformationElement.FirstSynAck(utcTime, ProviderInstanceIdentity, value, sourceAddress));
        }
    }
}

namespace NORRIRA.InformationElement
{
    // The average MOS scores of a streaming session (243's StreamingQualityMosInformationComposer makes it when the
    // streaming service stops), over 305's StreamingQualityMosValue; as FirstAck above.
    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.StreamingQualityMos)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingQualityMos", PropertyAccessorType.Count)]
    public sealed class StreamingQualityMosDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly StreamingQualityMosDescriptor OneAndOnlyInstance = new StreamingQualityMosDescriptor();

        private StreamingQualityMosDescriptor()
        {
            Initialize();
        }

        public static StreamingQualityMosDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new StreamingQualityMos((ComplexEventContract)contract);
        }
    }

    /// <summary>The average audio, video and audio-video MOS scores of a streaming session.</summary>
    public sealed class StreamingQualityMos : Event<StreamingQualityMos, StreamingQualityMosValue>
    {
        public StreamingQualityMos(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingQualityMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingQualityMos(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, StreamingQualityMosValue value)
            : base(value, StreamingQualityMosDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingQualityMos(ComplexEventContract contract)
            : base(new StreamingQualityMosValue(contract), StreamingQualityMosDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString() { return Value.ToString(); }

        protected override InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.StreamingQualityMos)]
    public abstract class StreamingQualityMosInformationComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, StreamingQualityMosValue value)
        {
            Send(new StreamingQualityMos(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
