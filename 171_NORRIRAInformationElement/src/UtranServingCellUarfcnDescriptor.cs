/*
 * Describes the UTRAN serving cell UARFCN as a short-valued element through a singleton
 * descriptor. It declares one unit with the range 0 through 0x3FFF (16383) and rebuilds
 * UtranServingCellUarfcn elements from contracts typed on short? rather than short.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Default)]
    [GroupAttribute(GroupCategory.ServingCells)]
    [Description(InformationElementIdentity.UtranServingCellUarfcn)]
    [SinglePropertyAccessor(PropertyAccessorType.Original)]
    [ContractType(typeof(InformationElementContract<short?>))]
    public sealed partial class UtranServingCellUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Created by the static initializer, and Instance always returns this one object.
        /// </summary>
        private static readonly UtranServingCellUarfcnDescriptor OneAndOnlyInstance = new UtranServingCellUarfcnDescriptor();

        public static UtranServingCellUarfcnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // Keep these bounds equal to those in OnPrepareUnit; 0x3FFF is 16383.
            Add(UnitOneAndOnly, (short)0, (short)0X3FFF);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)0, (short)0X3FFF);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the nullable short contract named in ContractType and throws for
            // any other contract type.
            return new UtranServingCellUarfcn((InformationElementContract<short?>)informationElementContract);
        }
    }
}
