/*
 * Describes ModulationUplink by attributes: the identity its composer also lists, the shared
 * ModulationValue enumeration, technology and category. Instance returns the single object created
 * in the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)16406)]
    [ContainedEnumeration(typeof(ModulationValue))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingRadioChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class ModulationUplinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly ModulationUplinkDescriptor OneAndOnlyInstance;

        static ModulationUplinkDescriptor()
        {
            // The static constructor runs once, so every caller of Instance gets this same
            // descriptor.
            OneAndOnlyInstance = new ModulationUplinkDescriptor();
        }

        public static ModulationUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
