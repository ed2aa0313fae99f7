// Written: the element that MessageToThisMsAndTfiComposer sends, and its descriptor, which stood nowhere. Written from
// the composer and its neighbours TfiDownlink/TfiUplink (same composer, same metadata) and the GPRS/EGPRS support
// elements (bool values): whether a GPRS downlink message was addressed to this mobile (guess from the names).

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class MessageToThisMs : InformationElement<MessageToThisMs, bool>
    {
        public MessageToThisMs(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), MessageToThisMsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public MessageToThisMs(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, MessageToThisMsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)(Value ? 1 : 0) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? (Value ? Generated._27223 : Generated._42356) : string.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.MessageToThisMs)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class MessageToThisMsDescriptor : ConcreteInformationElementDescriptor<bool>
    {
        private static readonly MessageToThisMsDescriptor OneAndOnlyInstance = new MessageToThisMsDescriptor();

        private MessageToThisMsDescriptor()
        {
            Initialize();
        }

        public static MessageToThisMsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
