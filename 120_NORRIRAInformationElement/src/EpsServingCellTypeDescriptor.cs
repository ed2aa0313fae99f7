/*
 * Describes the EPS serving cell type element to the framework through its attributes and holds
 * one shared descriptor. The element is exchanged as a contract of nullable int arrays and read as
 * a column list over the list sequence column. Its entries belong to the EpsCellType enumeration.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<int?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.ColumnList, InformationElementDimensionIdentity.ListSequenceColumn)]
    [Description(InformationElementIdentity.EpsServingCellType)]
    [ContainedEnumeration(typeof(NORRIRA.Refinement.Utility.EpsCellType))]
    [RadioTechnology(RadioTechnology.EpsCell)]
    [MiscCategory(MiscCategory.Cell)]
    public sealed partial class EpsServingCellTypeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Constructors

        /// <summary>
        /// Runs once before the type is first used, so Instance returns the same object every time.
        /// </summary>
        static EpsServingCellTypeDescriptor()
        {
            OnlyInstance = new EpsServingCellTypeDescriptor();
        }

        #endregion

        #region Public Properties

        public static EpsServingCellTypeDescriptor Instance
        {
            get { return OnlyInstance; }
        }

        #endregion

        #region Protected Methods

        protected override void OnAddUnits()
        {
            // Registers the Table unit with the arguments 0 and 11 and only the ShouldConvert
            // option.
            Add(Unit.Table, 0, 11, UnitOptions.ShouldConvert);
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The direct cast throws InvalidCastException for any contract that is not a nullable
            // int array contract.
            return new EpsServingCellType((InformationElementContract<int?[]>)contract);
        }

        #endregion

        #region Private Static Fields

        private static readonly EpsServingCellTypeDescriptor OnlyInstance;

        #endregion
    }
}
