/*
 * Describes the bool-valued EpsCellBarredIndicator element to the refinement framework and
 * rebuilds elements from contracts. Its ContractType attribute names
 * InformationElementContract<bool?>, the type that EpsCellBarredIndicator.ToContract creates.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsCellBarredIndicator)]
    [MiscCategory(MiscCategory.ForwardCompatibility)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Elementary)]
    [ContractType(typeof(InformationElementContract<bool?>))]
    public sealed partial class EpsCellBarredIndicatorDescriptor : ConcreteInformationElementDescriptor<bool>
    {
        private static readonly EpsCellBarredIndicatorDescriptor OneAndOnlyInstance;

        public static EpsCellBarredIndicatorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast through object throws InvalidCastException for any contract that is not an
            // InformationElementContract<bool?>.
            return new EpsCellBarredIndicator(((InformationElementContract<bool?>)(object)(informationElementContract)));
        }

        /// <summary>
        /// The static constructor runs once, so every read of Instance returns the same object.
        /// </summary>
        static EpsCellBarredIndicatorDescriptor()
        {
            OneAndOnlyInstance = new EpsCellBarredIndicatorDescriptor();
            return;
        }
    }
}
