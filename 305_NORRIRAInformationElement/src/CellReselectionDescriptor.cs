/*
 * Describes the CellReselection event to the framework through attributes and keeps one shared
 * descriptor. The attributes tag it for E-UTRAN only and for a complex event contract. The static
 * constructor creates the descriptor once and Instance returns it. FromContract is the way back
 * from a stored contract to a CellReselection event.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
    [MiscCategoryAttribute(MiscCategory.Mobility)]
    [DescriptionAttribute(InformationElementIdentity.CellReselection)] 
    [RadioTechnologyAttribute(RadioTechnology.EutranFddAndTdd)]
    [GroupAttribute(0)]
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.InformationElement)]
    public sealed partial class CellReselectionDescriptor
        : EventDescriptor<NotApplicable>
    {
        #region Fields
        static readonly CellReselectionDescriptor OneAndOnlyInstance;
        #endregion //Fields


        public static CellReselectionDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }


        /// <summary>
        /// The cast assumes a ComplexEventContract, as the contract type attribute declares, and
        /// any other contract type throws InvalidCastException here.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new CellReselection((ComplexEventContract)contract);
        }


        #region Creation
        static CellReselectionDescriptor()
        {
            OneAndOnlyInstance = new CellReselectionDescriptor();
        }
        #endregion //Creation
    } //class CellReselectionDescriptor
} // namespace NORRIRA.InformationElement
