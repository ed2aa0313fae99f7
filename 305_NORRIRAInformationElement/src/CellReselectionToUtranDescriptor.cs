/*
 * Describes the CellReselectionToUtran event through attributes that tag it for both UTRAN and
 * E-UTRAN and for a complex event contract. It keeps one shared descriptor, which the static
 * constructor creates once and Instance returns. FromContract turns a stored contract back into
 * the event.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    [MiscCategoryAttribute(MiscCategory.Mobility)]
    [DescriptionAttribute(InformationElementIdentity.CellReselectionToUtran)] 
    [RadioTechnologyAttribute(RadioTechnology.Utran)]
    [RadioTechnologyAttribute(RadioTechnology.EutranFddAndTdd)]
    [GroupAttribute(0)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.InformationElement)]
    public sealed partial class CellReselectionToUtranDescriptor
        : EventDescriptor<NotApplicable>
    {
        #region Fields
        static readonly CellReselectionToUtranDescriptor OneAndOnlyInstance;
        #endregion //Fields


        public static CellReselectionToUtranDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }


        /// <summary>
        /// The cast requires a ComplexEventContract, matching the contract type attribute, and any
        /// other contract type throws InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new CellReselectionToUtran((ComplexEventContract)contract);
        }


        #region Creation
        static CellReselectionToUtranDescriptor()
        {
            OneAndOnlyInstance = new CellReselectionToUtranDescriptor();
        }
        #endregion //Creation
    } //class CellReselectionToUtranDescriptor
} // namespace NORRIRA.InformationElement
