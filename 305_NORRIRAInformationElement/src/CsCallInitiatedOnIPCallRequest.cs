/*
 * Defines two value-less events for a Cs call initiated on an IP call request, one incoming and
 * one outgoing, each with its own singleton descriptor. Both use NotApplicable as payload, so an
 * instance holds only a time and a provider identity, and its text form is empty. A single
 * abstract composer declares both identities. A derived composer decides when to call either
 * Create method, which builds the matching event from the given time and the composer's
 * ProviderInstanceIdentity and passes it to Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class CsCallInitiatedOnIPCallRequestIncoming :
        Event<CsCallInitiatedOnIPCallRequestIncoming, NotApplicable>
    {
        /// <summary>
        /// There is no payload to show, so the event's meaning lies in its type alone.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Both attributes are needed because this one composer emits both directions; each Create
    /// method below builds the event for one of these identities.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CsCallInitiatedOnIPCallRequestIncoming)]
    [ComposesInformationElement(InformationElementIdentity.CsCallInitiatedOnIPCallRequestOutgoing)]
    public abstract class CsCallInitiatedOnIPCallRequestComposer : Composer
    {
        /// <summary>
        /// The event is stamped with the caller-given time, not the current clock, and with this
        /// composer's ProviderInstanceIdentity, then handed to Send.
        /// </summary>
        protected void CreateCsCallInitiatedOnIPCallRequestIncoming(UtcTime utcTime)
        {
            Send(new CsCallInitiatedOnIPCallRequestIncoming(utcTime, ProviderInstanceIdentity));
        }

        /// <summary>
        /// Same as the incoming method but builds the outgoing event type.
        /// </summary>
        protected void CreateCsCallInitiatedOnIPCallRequestOutgoing(UtcTime utcTime)
        {
            Send(new CsCallInitiatedOnIPCallRequestOutgoing(utcTime, ProviderInstanceIdentity));
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Voice)]
    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.CsCallInitiatedOnIPCallRequestIncoming)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    public sealed partial class CsCallInitiatedOnIPCallRequestIncomingDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly and returned by Instance on every call, so all lookups share one
        /// descriptor.
        /// </summary>
        private static readonly CsCallInitiatedOnIPCallRequestIncomingDescriptor OneAndOnlyInstance =
            new CsCallInitiatedOnIPCallRequestIncomingDescriptor();

        public static CsCallInitiatedOnIPCallRequestIncomingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    public sealed partial class CsCallInitiatedOnIPCallRequestOutgoing :
        Event<CsCallInitiatedOnIPCallRequestOutgoing, NotApplicable>
    {
        /// <summary>
        /// Mirrors the incoming event: no payload and an empty text form.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Voice)]
    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.CsCallInitiatedOnIPCallRequestOutgoing)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    public sealed partial class CsCallInitiatedOnIPCallRequestOutgoingDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Same eager singleton as the incoming descriptor.
        /// </summary>
        private static readonly CsCallInitiatedOnIPCallRequestOutgoingDescriptor OneAndOnlyInstance =
            new CsCallInitiatedOnIPCallRequestOutgoingDescriptor();

        public static CsCallInitiatedOnIPCallRequestOutgoingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
