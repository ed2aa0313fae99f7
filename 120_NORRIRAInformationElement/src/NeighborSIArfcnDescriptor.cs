/*
 * Describes NeighborSIArfcn by attributes giving its identity, technology, category and a
 * collector property accessor, and it declares no enumeration. Instance returns the single object
 * made in the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description((InformationElementIdentity)45068)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingRadioChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Collector)]
    public sealed partial class NeighborSIArfcnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly NeighborSIArfcnDescriptor OneAndOnlyInstance;

        static NeighborSIArfcnDescriptor()
        {
            // Built once, on first use of the type, and shared by all callers.
            OneAndOnlyInstance = new NeighborSIArfcnDescriptor();
        }

        public static NeighborSIArfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
