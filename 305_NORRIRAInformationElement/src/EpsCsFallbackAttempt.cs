// Written: the EPS CS fallback events (InformationElementIdentity.EpsCsFallbackAttempt and its Failure, RatChange and
// RatChangeComplete events; the completed change carries the technology reached), their descriptors and their composer base, which stood nowhere. 311 RefinementShared's
// EpsCsFallbackAttemptComposer derives from the composer and sends an attempt with the EMM service type of the
// extended service request, then its failure, its change of radio technology and the completed change; 311's
// PsDataInterruptionTimeDueToCsfb and EutranReselectionTimeAfterCsfbCall composers receive them. Made as this part's
// Pause and Resume events are (guesses).

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed class EpsCsFallbackAttempt : Event<EpsCsFallbackAttempt, EmmServiceTypeValue>
    {
        public EpsCsFallbackAttempt(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, EmmServiceTypeValue value)
            : base(value, EpsCsFallbackAttemptDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCsFallbackAttempt(EventContract<int> contract)
            : base((EmmServiceTypeValue)contract.Value, EpsCsFallbackAttemptDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)this.Value);
        }
    }

    [Description(InformationElementIdentity.EpsCsFallbackAttempt)]
    [ContractType(typeof(EventContract<int>))]
    [SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
    public sealed class EpsCsFallbackAttemptDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsCsFallbackAttemptDescriptor OneAndOnlyInstance = new EpsCsFallbackAttemptDescriptor();

        private EpsCsFallbackAttemptDescriptor()
        {
            Initialize();
        }

        public static EpsCsFallbackAttemptDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsCsFallbackAttempt((EventContract<int>)informationElementContract);
        }
    }

    public sealed class EpsCsFallbackAttemptFailure : Event<EpsCsFallbackAttemptFailure, bool>
    {
        public EpsCsFallbackAttemptFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsCsFallbackAttemptFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCsFallbackAttemptFailure(EventContract<bool> contract)
            : base(contract.Value, EpsCsFallbackAttemptFailureDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new EventContract<bool>(this, () => this.Value);
        }
    }

    [Description(InformationElementIdentity.EpsCsFallbackAttemptFailure)]
    [ContractType(typeof(EventContract<bool>))]
    [SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
    public sealed class EpsCsFallbackAttemptFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsCsFallbackAttemptFailureDescriptor OneAndOnlyInstance = new EpsCsFallbackAttemptFailureDescriptor();

        private EpsCsFallbackAttemptFailureDescriptor()
        {
            Initialize();
        }

        public static EpsCsFallbackAttemptFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsCsFallbackAttemptFailure((EventContract<bool>)informationElementContract);
        }
    }

    public sealed class EpsCsFallbackAttemptRatChange : Event<EpsCsFallbackAttemptRatChange, bool>
    {
        public EpsCsFallbackAttemptRatChange(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsCsFallbackAttemptRatChangeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCsFallbackAttemptRatChange(EventContract<bool> contract)
            : base(contract.Value, EpsCsFallbackAttemptRatChangeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new EventContract<bool>(this, () => this.Value);
        }
    }

    [Description(InformationElementIdentity.EpsCsFallbackAttemptRatChange)]
    [ContractType(typeof(EventContract<bool>))]
    [SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
    public sealed class EpsCsFallbackAttemptRatChangeDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsCsFallbackAttemptRatChangeDescriptor OneAndOnlyInstance = new EpsCsFallbackAttemptRatChangeDescriptor();

        private EpsCsFallbackAttemptRatChangeDescriptor()
        {
            Initialize();
        }

        public static EpsCsFallbackAttemptRatChangeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsCsFallbackAttemptRatChange((EventContract<bool>)informationElementContract);
        }
    }

    public sealed class EpsCsFallbackAttemptRatChangeComplete : Event<EpsCsFallbackAttemptRatChangeComplete, RadioTechnology>
    {
        public EpsCsFallbackAttemptRatChangeComplete(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, RadioTechnology value)
            : base(value, EpsCsFallbackAttemptRatChangeCompleteDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsCsFallbackAttemptRatChangeComplete(EventContract<int> contract)
            : base((RadioTechnology)contract.Value, EpsCsFallbackAttemptRatChangeCompleteDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)this.Value);
        }
    }

    [Description(InformationElementIdentity.EpsCsFallbackAttemptRatChangeComplete)]
    [ContractType(typeof(EventContract<int>))]
    [SinglePropertyAccessor(PropertyAccessorType.Ordinary)]
    public sealed class EpsCsFallbackAttemptRatChangeCompleteDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsCsFallbackAttemptRatChangeCompleteDescriptor OneAndOnlyInstance = new EpsCsFallbackAttemptRatChangeCompleteDescriptor();

        private EpsCsFallbackAttemptRatChangeCompleteDescriptor()
        {
            Initialize();
        }

        public static EpsCsFallbackAttemptRatChangeCompleteDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsCsFallbackAttemptRatChangeComplete((EventContract<int>)informationElementContract);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsCsFallbackAttempt)]
    [ComposesInformationElement(InformationElementIdentity.EpsCsFallbackAttemptFailure)]
    [ComposesInformationElement(InformationElementIdentity.EpsCsFallbackAttemptRatChange)]
    [ComposesInformationElement(InformationElementIdentity.EpsCsFallbackAttemptRatChangeComplete)]
    public abstract class EpsCsFallbackAttemptComposer : Composer
    {
        protected void CreateEpsCsFallbackAttempt(UtcTime utcTime, EmmServiceTypeValue serviceType)
        {
            Send(new EpsCsFallbackAttempt(utcTime, this.ProviderInstanceIdentity, serviceType));
        }

        protected void CreateEpsCsFallbackAttemptFailure(UtcTime utcTime)
        {
            Send(new EpsCsFallbackAttemptFailure(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateEpsCsFallbackAttemptRatChange(UtcTime utcTime)
        {
            Send(new EpsCsFallbackAttemptRatChange(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateEpsCsFallbackAttemptRatChangeComplete(UtcTime utcTime, RadioTechnology radioTechnology)
        {
            Send(new EpsCsFallbackAttemptRatChangeComplete(utcTime, this.ProviderInstanceIdentity, radioTechnology));
        }
    }
}
