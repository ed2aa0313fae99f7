/*
 * Describes the WCDMA active set cell name information element through a single shared instance;
 * its attributes declare the radio technology, category, property accessor and contract type, and
 * FromContract rebuilds a WcdmaActiveSetCellName from a contract.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
	using Business.Positioning;

    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaActiveSetCellName)]
    [MiscCategory(MiscCategory.MobileApplication)]
    [MultiplePropertyAccessor(PropertyAccessorType.Pcmd, InformationElementDimensionIdentity.AntennaGroup)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class WcdmaActiveSetCellNameDescriptor
        :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields

        /// <summary>
        /// Created once by the static readonly initializer; Instance hands out this same object
        /// every time.
        /// </summary>
        private static readonly WcdmaActiveSetCellNameDescriptor OneAndOnlyInstance =
            new WcdmaActiveSetCellNameDescriptor();

        #endregion

        #region Public properties

        public static WcdmaActiveSetCellNameDescriptor Instance
        {
            get {return OneAndOnlyInstance;}
        }

        #endregion

        #region Protected methods

        protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(global::NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casting through object allows the conversion to
            // InformationElementContract<string[]>, matching the ContractType attribute; a
            // contract of any other runtime type throws InvalidCastException.
            return new WcdmaActiveSetCellName((InformationElementContract<string[]>)(object)contract);
        }

        #endregion
    }
}
