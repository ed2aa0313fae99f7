/*
 * Describes the EpsSmStateAggregated element for LTE as a text-accessed event that declares
 * EpsSmStateValue as its contained enumeration. It exposes one shared instance and sets no
 * measurement or group category attributes.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// IE Desciptor
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Text)]
    [ContainedEnumeration(typeof(EpsSmStateValue))]
    [MiscCategory(MiscCategory.Events | MiscCategory.NetworkInfo | MiscCategory.StateTransition)]
    [Description(InformationElementIdentity.E_SMSTATE)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
    public sealed partial class EpsSmStateAggregatedDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Single instance created at type initialization and returned by Instance.
        /// </summary>
        private static readonly EpsSmStateAggregatedDescriptor OnlyInstance = new EpsSmStateAggregatedDescriptor();

        public static EpsSmStateAggregatedDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
    }
}
