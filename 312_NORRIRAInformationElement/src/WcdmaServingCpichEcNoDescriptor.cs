/*
 * Describes the serving CPICH EcNo element with a nullable-double contract, radio and WCDMA
 * categories and a min/max single-property accessor. Its remaining behaviour comes from
 * UtranEcNoDescriptorBase, and one shared instance is reached through Instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<Double?>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.ActiveSetPerKPIs)]
    [Group(GroupCategory.Common)]
    [Description(InformationElementIdentity.WcdmaServingCpichEcNo)]
    [SinglePropertyAccessor(PropertyAccessorType.MinMax)]
    public sealed partial class WcdmaServingCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        /// <summary>
        /// Built once by the static initializer and shared by every Instance caller.
        /// </summary>
        private static readonly WcdmaServingCpichEcNoDescriptor OneAndOnlyInstance = new WcdmaServingCpichEcNoDescriptor();

        public static WcdmaServingCpichEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException unless given an InformationElementContract<double?>, the
            // type WcdmaServingCpichEcNo.ToContract builds.
            return new WcdmaServingCpichEcNo((InformationElementContract<Double?>)informationElementContract);
        }
    }
}
