/*
 * Singleton descriptor for the dictionary-valued feature group indicator, created once by the
 * static constructor and returned by Instance. Its attributes declare a dictionary contract type,
 * a multiple get accessor keyed by the CauseValue dimension, event measurement category,
 * miscellaneous category, LTE and no group.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [GroupAttribute(GroupCategory.None), ContractType(typeof(InformationElementContract<IDictionary<int, string>>)), Description(InformationElementIdentity.EpsFeatureGroupIndicator), MeasurementCategory(MeasurementCategory.Event), MiscCategory(MiscCategory.IdleEventSignalingMisc), MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.CauseValue), RadioTechnology(RadioTechnology.LTE)]
    public sealed partial class EpsFeatureGroupIndicatorDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsFeatureGroupIndicatorDescriptor OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Only the dictionary-typed contract from the ContractType attribute is accepted; a
            // contract of any other type makes this cast throw InvalidCastException.
            return new EpsFeatureGroupIndicator((InformationElementContract<IDictionary<int, string>>) contract);
        }

        public static EpsFeatureGroupIndicatorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before the class is first used, so every Instance call returns this same
        /// object.
        /// </summary>
        static EpsFeatureGroupIndicatorDescriptor()
        {
            EpsFeatureGroupIndicatorDescriptor.OneAndOnlyInstance = new EpsFeatureGroupIndicatorDescriptor();
        }
    }
}
