/*
 * Describes the MacModeUplink element by attributes: the identity its composer also names, its
 * enumeration, technology, group and categories. Instance returns the one object made in the
 * static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)81926)]
    [ContainedEnumeration(typeof(MacModeUplinkValue))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.L3Signalling)]
    [MiscCategory(MiscCategory.ServingRadioChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class MacModeUplinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly MacModeUplinkDescriptor OneAndOnlyInstance;

        static MacModeUplinkDescriptor()
        {
            // The static constructor runs once per type, so this object is created a single time
            // and shared by all callers.
            MacModeUplinkDescriptor.OneAndOnlyInstance = new MacModeUplinkDescriptor();
        }

        public static MacModeUplinkDescriptor Instance
        {
            get
            {
                return MacModeUplinkDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
