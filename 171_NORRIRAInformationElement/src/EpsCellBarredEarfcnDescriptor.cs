/*
 * Single shared descriptor for the frequency element. It declares one unitless integer range and
 * rebuilds elements from their int contract form.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.GetSet)]
    [Description(InformationElementIdentity.EpsCellBarredEarfcn)]
    [ContractType(typeof(InformationElementContract<Nullable<int>>))]
    [MiscCategory(MiscCategory.Unknown)]
    public sealed partial class EpsCellBarredEarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once in the static constructor and exposed through Instance.
        /// </summary>
        static readonly EpsCellBarredEarfcnDescriptor OneAndOnlyInstance;

        static EpsCellBarredEarfcnDescriptor()
        {
            OneAndOnlyInstance = new EpsCellBarredEarfcnDescriptor();
        }

        public static EpsCellBarredEarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Accepts whole numbers from 0 to 16383 inclusive with no unit; the NonNegative flag
            // agrees with the lower bound of 0.
            this.Add(Unit.None, 0, 16383, UnitOptions.Integer | UnitOptions.NonNegative);
        }

        /// <exclude/>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // This cast throws InvalidCastException for any other contract type. It matches the
            // ContractType attribute and the contract built by EpsCellBarredEarfcn.ToContract.
            return new EpsCellBarredEarfcn((InformationElementContract<Nullable<int>>)informationElementContract);
        }
    }
}
