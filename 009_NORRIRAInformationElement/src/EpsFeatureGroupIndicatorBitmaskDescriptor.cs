/*
 * Singleton descriptor for the feature group indicator bitmask, built once by the static
 * constructor and returned by Instance. Its attributes declare a get-type single accessor, a
 * string contract type, event measurement category, LTE and no group. FromContract turns a
 * contract back into an element.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.IdleEventSignalingMisc), SinglePropertyAccessor(PropertyAccessorType.Get), ContractType(typeof(InformationElementContract<string>)), Description(InformationElementIdentity.EpsFeatureGroupIndicatorBitmask), MeasurementCategory(MeasurementCategory.Event), RadioTechnology(RadioTechnology.LTE), Group(GroupCategory.None)]
    public sealed partial class EpsFeatureGroupIndicatorBitmaskDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsFeatureGroupIndicatorBitmaskDescriptor OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be the string-typed one named in ContractType; any other contract
            // type makes this cast throw InvalidCastException.
            return new EpsFeatureGroupIndicatorBitmask((InformationElementContract<string>) contract);
        }

        public static EpsFeatureGroupIndicatorBitmaskDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before first use of the class, so Instance never returns null.
        /// </summary>
        static EpsFeatureGroupIndicatorBitmaskDescriptor()
        {
            EpsFeatureGroupIndicatorBitmaskDescriptor.OneAndOnlyInstance = new EpsFeatureGroupIndicatorBitmaskDescriptor();
        }
    }
}
