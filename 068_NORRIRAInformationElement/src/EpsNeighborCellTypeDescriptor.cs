using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the EPS neighbor cell type information element.
    /// </summary>
    [ContractType( typeof( InformationElementContract<int?[]> ) )]
    [ContainedEnumerationAttribute( typeof( EpsCellType ) )]
    [MiscCategoryAttribute( MiscCategory.HandoverSignaling )]
    [DataModel.RadioTechnologyAttribute( RadioTechnology.EvolvedUmtsTerrestrialRadioAccess )]
    [Description( InformationElementIdentity.EpsNeighborCellType )]
    [MultiplePropertyAccessor( PropertyAccessorType.LastValue, InformationElementDimensionIdentity.EvolvedUniversalTerrestrialRadioAccess )]
    public sealed partial class EpsNeighborCellTypeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The single shared descriptor, set in the static constructor below.
        /// </summary>
        private static readonly EpsNeighborCellTypeDescriptor OnlyInstance;

        /// <summary>
        /// The only instance of this type.
        /// </summary>
        public static EpsNeighborCellTypeDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }

        #region Protected members

        /// <summary>
        /// Adds the units to the information element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // NotApplicable is the only unit added for cell types.
            Add( Unit.NotApplicable, 1, 2, UnitOptions.Default );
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
            // Same cast through object as for names, but the contract holds nullable ints as
            // declared in ContractType. Any other contract type throws InvalidCastException.
            return new EpsNeighborCellType((InformationElementContract<int?[]>)(object) contract);
        }

        #endregion

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so the
        /// instance is created when the type is first used.
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1810:InitializeReferenceTypeStaticFieldsInline" )]
        static EpsNeighborCellTypeDescriptor()
        {
            OnlyInstance = new EpsNeighborCellTypeDescriptor();
        }
    }
}
