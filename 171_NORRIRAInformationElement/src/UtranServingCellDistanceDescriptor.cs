/*
 * Single shared descriptor for the serving-cell distance element, tagged for both WCDMA and
 * TD-SCDMA. It turns contract data back into a distance element. The Get accessor type differs
 * from the GetSet used for the frequency descriptor.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.DescriptorBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [Description(InformationElementIdentity.UtranServingCellDistance)]
    [ContractType(typeof(InformationElementContract<Nullable<double>>))]
    [MiscCategory(MiscCategory.Unknown)]
    public sealed partial class UtranServingCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Built once by the static constructor before first use, so Instance is the same object on
        /// every read.
        /// </summary>
        static readonly UtranServingCellDistanceDescriptor OneAndOnlyInstance;

        static UtranServingCellDistanceDescriptor()
        {
            OneAndOnlyInstance = new UtranServingCellDistanceDescriptor();
        }

        public static UtranServingCellDistanceDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <exclude/>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast requires the double contract type named in ContractType and produced by
            // UtranServingCellDistance.ToContract; any other contract type throws
            // InvalidCastException.
            return new UtranServingCellDistance((InformationElementContract<Nullable<double>>)informationElementContract);
        }
    }
}
