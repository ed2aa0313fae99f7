/*
 * Describes the int-valued EpsCellBarredCellIdentity element to the refinement framework and
 * rebuilds elements from contracts. It registers Unit.Unknown with limits of 0 to 503. Its
 * ContractType attribute names InformationElementContract<int?>, the type that the element's
 * ToContract creates and that FromContract casts back to.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsCellBarredCellIdentity)]
    [MiscCategory(MiscCategory.ForwardCompatibility)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Elementary)]
    [ContractType(typeof(InformationElementContract<int?>))]
    public sealed partial class EpsCellBarredCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsCellBarredCellIdentityDescriptor OneAndOnlyInstance;

        public static EpsCellBarredCellIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // The 0 to 503 limits are the same bounds that EpsCellBarredCellIdentity.IsValid
            // checks, so a change here needs the same change there.
            base.Add(Unit.Unknown, 0, 503, (NORRIRA.DataModel.UnitOptions)3);
            return;
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 503);
            return;
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast through object throws InvalidCastException when the contract is not an
            // InformationElementContract<int?>.
            return new EpsCellBarredCellIdentity(((InformationElementContract<int?>)(object)(informationElementContract)));
        }

        /// <summary>
        /// The static constructor creates the single instance that Instance returns.
        /// </summary>
        static EpsCellBarredCellIdentityDescriptor()
        {
            OneAndOnlyInstance = new EpsCellBarredCellIdentityDescriptor();
            return;
        }
    }
}
