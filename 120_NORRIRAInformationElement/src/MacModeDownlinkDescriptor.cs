/*
 * Describes the MacModeDownlink element through attributes: its identity, which
 * MacModeDownlinkComposer also names, plus its enumeration, radio technology, group and
 * categories. Instance always returns the one object built in the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)81927)]
    [ContainedEnumeration(typeof(MacModeDownlinkValue))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.L3Signalling)]
    [MiscCategory(MiscCategory.ServingRadioChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class MacModeDownlinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly MacModeDownlinkDescriptor OneAndOnlyInstance;

        static MacModeDownlinkDescriptor()
        {
            // The static constructor runs once before the type is first used, so every read of
            // Instance sees this object.
            MacModeDownlinkDescriptor.OneAndOnlyInstance = new MacModeDownlinkDescriptor();
        }

        public static MacModeDownlinkDescriptor Instance
        {
            get
            {
                return MacModeDownlinkDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
