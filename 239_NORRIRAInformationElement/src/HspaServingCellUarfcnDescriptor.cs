using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Arbitrary, InformationElementDimensionIdentity.FrequencyChannel)]
    [ContractType(typeof(InformationElementContract<Nullable<Int16>[]>))]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Serving)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.HspaServingCellUarfcn)]
    public sealed partial class HspaServingCellUarfcnDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        private static readonly HspaServingCellUarfcnDescriptor OneAndOnlyInstance = new HspaServingCellUarfcnDescriptor();
        public static HspaServingCellUarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates an information element from the specified information element contract that has been verified to be a type of <see cref="HspaServingCellUarfcn"/>
        /// </summary>
        /// <param name="informationElementContract">the contract to create the data model from</param>
        /// <returns>the new concrete information element</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new HspaServingCellUarfcn((InformationElementContract<Nullable<Int16>[]>) informationElementContract);
        }

        /// <summary>
        /// Here we add all units with a key range using a predefined nomenclature for key for the specific data type <see cref="Int16"/>
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Binary, 0, 16383, UnitOptions.Default);
        }
    }
}
