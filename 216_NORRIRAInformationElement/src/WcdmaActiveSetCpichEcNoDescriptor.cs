/*
 * Supplies the single shared descriptor for the WCDMA active-set CPICH Ec/No element. Its
 * attributes tag the radio technology, group, measurement category and a contract type of
 * nullable-double array. Callers reach it through Instance. Its FromContract override rebuilds an
 * element from such a contract, the counterpart of the element's own ToContract, which emits the
 * same array type.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents a descriptor for the WcdmaActiveSetCpichEcNo information element.
    /// </summary>
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.ActiveSetCpichGroup)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Parallell)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaActiveSetCpichEcNo)]
    [MultiplePropertyAccessor(PropertyAccessorType.Enumerator, InformationElementDimensionIdentity.Index)]
    public sealed partial class WcdmaActiveSetCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        /// <summary>
        /// Gets the one and only instance of the <see cref="WcdmaActiveSetCpichEcNoDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        public static WcdmaActiveSetCpichEcNoDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// The runtime runs this before Instance is first read, so Instance returns the same object
        /// every time.
        /// </summary>
        static WcdmaActiveSetCpichEcNoDescriptor()
        {
            OneAndOnlyInstance = new WcdmaActiveSetCpichEcNoDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast matches the contract type declared in the attributes; a contract of any
            // other generic type throws InvalidCastException here.
            return new WcdmaActiveSetCpichEcNo((InformationElementContract<double?[]>)informationElementContract);
        }

        private static readonly WcdmaActiveSetCpichEcNoDescriptor OneAndOnlyInstance;
    }
}
