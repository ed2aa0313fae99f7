/*
 * Describes the modulation coding scheme distribution element. Its attributes declare a dictionary
 * contract and a two-dimensional value-distribution accessor, with dimension 0 for modulation
 * coding scheme and dimension 1 for enumeration. The class supplies the singleton, the rebuild
 * from a contract, and a unit limited to 0 through 1000.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MeasurementCategory(MeasurementCategory.TimeBased)]
    [Description(InformationElementIdentity.EpsPdschModulationCodingSchemeDistribution)]
    [MiscCategory(MiscCategory.Decoding)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Group(GroupCategory.Packet)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ValueDistribution, 0, InformationElementDimensionIdentity.EpsModulationCodingScheme)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ValueDistribution, 1, InformationElementDimensionIdentity.Enumeration)]
    public sealed partial class EpsPdschModulationCodingSchemeDistributionDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once when the type initialises and shared by all callers.
        /// </summary>
        private static readonly EpsPdschModulationCodingSchemeDistributionDescriptor OneAndOnlyInstance =
            new EpsPdschModulationCodingSchemeDistributionDescriptor();

        public static EpsPdschModulationCodingSchemeDistributionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// A contract not of the IDictionary&lt;int, int&gt; type named in ContractType throws
        /// InvalidCastException here.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPdschModulationCodingSchemeDistribution((InformationElementContract<IDictionary<int, int>>) contract);
        }

        /// <summary>
        /// Registers the single unit None with bounds 0 to 1000.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 1000, UnitOptions.Default);
        }

        /// <summary>
        /// Sets the same 0 to 1000 range on the prepared unit, so this range and the one in
        /// OnAddUnits must change together.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
