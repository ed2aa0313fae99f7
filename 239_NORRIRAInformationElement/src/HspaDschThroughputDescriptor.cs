/*
 * Describes the HspaDschThroughput element, whose contract holds a nullable double array. Accessor
 * index 0 is the total and indexes 1–4 are carriers 0–3. This matches HspaDschThroughputComposer,
 * which puts the summed value at index 0 before the per-carrier values, and writes a single
 * throughput to both slot 0 and slot 1. The static constructor creates the one instance that
 * Instance returns.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [SinglePropertyAccessor(0, "Total", PropertyAccessorType.Statistics)]
    [SinglePropertyAccessor(1, "Carrier 0", PropertyAccessorType.Statistics)]
    [SinglePropertyAccessor(2, "Carrier 1", PropertyAccessorType.Statistics)]
    [SinglePropertyAccessor(3, "Carrier 2", PropertyAccessorType.Statistics)]
    [SinglePropertyAccessor(4, "Carrier 3", PropertyAccessorType.Statistics)]
    [MiscCategory(MiscCategory.Throughput)]
    [Description(InformationElementIdentity.HspaDschThroughput)]    
    public sealed partial class HspaDschThroughputDescriptor
        : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Set once by the static constructor and shared by all callers.
        /// </summary>
        private static readonly HspaDschThroughputDescriptor OneAndOnlyInstance;

        public static HspaDschThroughputDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws for any contract other than InformationElementContract<double?[]>.
            return new HspaDschThroughput((InformationElementContract<double?[]>)informationElementContract);
        }

        static HspaDschThroughputDescriptor()
        {
            OneAndOnlyInstance = new HspaDschThroughputDescriptor();
        }
    }
}
