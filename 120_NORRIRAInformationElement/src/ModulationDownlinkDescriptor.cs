/*
 * Describes ModulationDownlink by attributes naming its identity, the ModulationValue enumeration,
 * technology and category; unlike the MAC mode descriptors, it declares no group. Instance returns
 * the one object built in the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)16405)]
    [ContainedEnumeration(typeof(ModulationValue))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingRadioChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class ModulationDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly ModulationDownlinkDescriptor OneAndOnlyInstance;

        static ModulationDownlinkDescriptor()
        {
            // Created once, when the type is first used.
            OneAndOnlyInstance = new ModulationDownlinkDescriptor();
        }

        public static ModulationDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
