/*
 * Describes the EpsMacHarqMaximumNumberOfTransmissions element: its attributes declare category,
 * contract type, identity and accessor. The class supplies a single shared instance, the unit
 * range, and the step that rebuilds an element from its contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Decoding)]
    [ContractType(typeof(InformationElementContract<int?>))]
    [Description(InformationElementIdentity.EpsMacHarqMaximumNumberOfTransmissions)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueDistribution)]
    [RadioTechnology(RadioTechnology.Eps)]
    public sealed partial class EpsMacHarqMaximumNumberOfTransmissionsDescriptor :
        ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once by the static initialiser and shared through Instance.
        /// </summary>
        private static readonly EpsMacHarqMaximumNumberOfTransmissionsDescriptor OneAndOnlyInstance = 
            new EpsMacHarqMaximumNumberOfTransmissionsDescriptor();

        public static EpsMacHarqMaximumNumberOfTransmissionsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Registers one unit, None, with bounds from 0 to 28.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 28, UnitOptions.Default);
        }

        /// <summary>
        /// The cast expects the nullable-int contract named in the ContractType attribute; a
        /// contract of any other type throws InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsMacHarqMaximumNumberOfTransmissions((InformationElementContract<int?>) contract);
        }
    }
}
