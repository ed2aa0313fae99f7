/*
 * Supplies the single shared descriptor for the WCDMA active-set CPICH RSCP sum element. It is
 * declared with radio technology, group, radio measurement category and a nullable-double-array
 * contract over one index dimension. Instance hands out the object made in the static constructor.
 * FromContract converts a contract of that type into a WcdmaActiveSetCpichRscpSum.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents a descriptor for the WcdmaActiveSetCpichRscpSum information element.
    /// </summary>
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.ActiveSetCpichGroup)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Parallell)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaActiveSetRscpSum)]
    [MultiplePropertyAccessor(PropertyAccessorType.Enumerator, InformationElementDimensionIdentity.Index)]
    public sealed partial class WcdmaActiveSetCpichRscpSumDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Gets the one and only instance of the <see cref="WcdmaActiveSetCpichRscpSumDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        public static WcdmaActiveSetCpichRscpSumDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Executes once before Instance is first read, which keeps all callers on one descriptor
        /// object.
        /// </summary>
        static WcdmaActiveSetCpichRscpSumDescriptor()
        {
            OneAndOnlyInstance = new WcdmaActiveSetCpichRscpSumDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // A contract whose generic type is not a nullable-double array fails this cast with
            // InvalidCastException.
            return new WcdmaActiveSetCpichRscpSum((InformationElementContract<double?[]>)informationElementContract);
        }

        private static readonly WcdmaActiveSetCpichRscpSumDescriptor OneAndOnlyInstance;
    }
}
