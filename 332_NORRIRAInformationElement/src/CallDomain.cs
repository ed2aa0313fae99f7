/*
 * Defines the call-domain information element, whose value is a CallDomainValue enumeration, plus
 * a composer that emits it and a descriptor that registers it. Derived composers report readings
 * through CreateIfChanged and CreateOutOfContext. Both methods share LatestCallDomain, which stops
 * the same in-context value from being sent twice. In contracts the enumeration travels as a
 * nullable int: ToContract packs it and the descriptor's FromContract unpacks it, so the two must
 * agree on that type.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    #region Information element

    public sealed partial class CallDomain : InformationElement<CallDomain, CallDomainValue>
    {
        /// <summary>
        /// Text comes from the enumeration's StringValue extension. An element that fails IsValid
        /// for this key and unit gives an empty string, not null.
        /// </summary>
        public override string ToString(int key, Unit unit) => this.IsValid(key, unit) ? Business.ExtendsCallDomainValue.StringValue(this.Value) : string.Empty;

        /// <summary>
        /// The enum is cast to its underlying number. Invalid elements return a Nullable&lt;int&gt;
        /// with no value.
        /// </summary>
        public override Nullable<int> ToInt32(int key, Unit unit) => this.IsValid(key, unit) ? new Nullable<int>((int)this.Value) : new Nullable<int>();

        /// <summary>
        /// The value is supplied through a delegate as a nullable int, the same type named by the
        /// descriptor's ContractType attribute.
        /// </summary>
        protected override InformationElementContract ToContract() => new InformationElementContract<Nullable<int>>(this, () => new Nullable<int>((int)this.Value));
    }

    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallDomain)]
    public abstract class CallDomainComposer : Composer
    {
        private CallDomain latestCallDomain;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCallDomain != null && this.LatestCallDomain.InContext)
            {
                // Only an in-context element is replaced. The replacement is built without a value
                // and is stored as the latest element before it is sent.
                this.LatestCallDomain = new CallDomain(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCallDomain);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, CallDomainValue value)
        {
            // Nothing is sent when the last element is in context and holds an equal value. A
            // first reading, a reading after an out-of-context element, or a changed value is
            // sent.
            if (this.LatestCallDomain != null && this.LatestCallDomain.InContext && this.LatestCallDomain.Value == value)
            {
                return;
            }

            this.LatestCallDomain = new CallDomain(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCallDomain);
        }

        protected CallDomain LatestCallDomain
        {
            get => this.latestCallDomain;
            private set => this.latestCallDomain = value;
        }
    }

    #endregion

    #region Information element descriptor

    [MeasurementCategory(DataModel.MeasurementCategory.Unknown)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Volte)]
    [MiscCategory(Domain.Refinement.MiscCategory.Handset)]
    [Group(Domain.Refinement.GroupCategory.Call)]
    [Description(IdentityRepository.InformationElementIdentity.CallDomain)]
    [SinglePropertyAccessor(PropertyAccessorType.Signed)]
    [ContractType(typeof(InformationElementContract<Nullable<int>>))]
    [ContainedEnumeration(typeof(CallDomainValue))]

    public sealed partial class CallDomainDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// A single shared instance, created during type initialization and exposed through
        /// Instance.
        /// </summary>
        private static readonly CallDomainDescriptor OneAndOnlyInstance = new CallDomainDescriptor();

        public static CallDomainDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not the nullable-int kind that
        /// ToContract produces.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract) =>
            new CallDomain((InformationElementContract<Nullable<int>>)contract);
    }
    #endregion
}
