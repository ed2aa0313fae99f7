/*
 * Describes the radio bearer setup failure event and rebuilds it from an EventContract<int>, the
 * same contract type that RadioBearerSetupFailureEvent.ToContract produces. Attributes tag it with
 * its identity, WCDMA technology and cellular category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.RadioBearerSetupFailureEvent)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.Cellular)]
    [SinglePropertyAccessor(PropertyAccessorType.Object)]
    public sealed partial class RadioBearerSetupFailureEventDescriptor : Refinement.InformationElement.EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// This object is created once, when the type is initialised, and the Instance property
        /// always returns this same object.
        /// </summary>
        static readonly RadioBearerSetupFailureEventDescriptor OneAndOnlyInstance = new RadioBearerSetupFailureEventDescriptor();

        public static RadioBearerSetupFailureEventDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract that is not an EventContract<int> makes this cast throw
            // InvalidCastException.
            return new RadioBearerSetupFailureEvent((EventContract<int>)contract);
        }
    }
}
