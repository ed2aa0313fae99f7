/*
 * Supplies the single shared descriptor for the WCDMA active-set CPICH RSCP element. Its
 * attributes declare a nullable-double-array contract and one index dimension walked by an
 * enumerator. Instance returns the object built in the static constructor. FromContract turns an
 * incoming contract of that declared type into a WcdmaActiveSetCpichRscp element.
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
    /// Represents a descriptor for the WcdmaActiveSetCpichRscp information element.
    /// </summary>
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.ActiveSetCpichGroup)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Parallell)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaActiveSetCpichRscp)]
    [MultiplePropertyAccessor(PropertyAccessorType.Enumerator, InformationElementDimensionIdentity.Index)]
    public sealed partial class WcdmaActiveSetCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Gets the one and only instance of the <see cref="WcdmaActiveSetCpichRscpDescriptor"/>.
        /// </summary>
        /// <returns></returns>
        public static WcdmaActiveSetCpichRscpDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once, before the first access to any static member, so Instance never sees an unset
        /// field.
        /// </summary>
        static WcdmaActiveSetCpichRscpDescriptor()
        {
            OneAndOnlyInstance = new WcdmaActiveSetCpichRscpDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Casts to the declared contract type; a contract of another generic type throws
            // InvalidCastException instead of yielding null.
            return new WcdmaActiveSetCpichRscp((InformationElementContract<double?[]>)informationElementContract);
        }

        private static readonly WcdmaActiveSetCpichRscpDescriptor OneAndOnlyInstance;
    }
}
