using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the EPS neighbor cell name information element.
    /// </summary>
    [ContractType( typeof( InformationElementContract<string[]> ) )]
    [MiscCategoryAttribute( MiscCategory.ProviderLayer )]
    [DataModel.RadioTechnologyAttribute( RadioTechnology.EvolvedUmtsTerrestrialRadioAccess )]
    [Description( InformationElementIdentity.EpsNeighborCellName )]
    [MultiplePropertyAccessor( PropertyAccessorType.Get, InformationElementDimensionIdentity.EvolvedUniversalTerrestrialRadioAccess )]
    public sealed partial class EpsNeighborCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The single shared descriptor, set in the static constructor below.
        /// </summary>
        private static readonly EpsNeighborCellNameDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The only instance of this type.
        /// </summary>
        public static EpsNeighborCellNameDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates an information element from a given contract.
        /// </summary>
        /// <param name="contract">Source contract. It must be of the same information element identity
        /// as this descriptor.</param>
        /// <returns>
        /// A new information element.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract contract )
        {
            // Casting through object skips the compile-time conversion check. A contract that is
            // not InformationElementContract<string[]>, the type named in ContractType, throws
            // InvalidCastException at run time.
            return new EpsNeighborCellName( (InformationElementContract<string[]>)(object)contract );
        }

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so the
        /// instance is created when the type is first used.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1810:InitializeReferenceTypeStaticFieldsInline" )]
        static EpsNeighborCellNameDescriptor()
        {
            OneAndOnlyInstance = new EpsNeighborCellNameDescriptor();
        }
    }
}
