/*
 * Describes the security mode failure event as a WCDMA event through its attributes and keeps one
 * shared descriptor. It rebuilds the event from the integer contract that the event creates.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [ContractType(typeof(EventContract<int>))]
    [MiscCategory(MiscCategory.Other)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.SecurityModeFailureEvent)]
    public sealed partial class SecurityModeFailureEventDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, and Instance returns
        /// this object afterwards.
        /// </summary>
        static SecurityModeFailureEventDescriptor()
        {
            OneAndOnlyInstance = new SecurityModeFailureEventDescriptor();
        }

        private static readonly SecurityModeFailureEventDescriptor OneAndOnlyInstance;

        public static SecurityModeFailureEventDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

    
    
        /// <summary>
        /// Casts to EventContract&lt;int&gt;, the type that SecurityModeFailureEvent.ToContract
        /// produces and ContractType declares. A contract of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new SecurityModeFailureEvent((EventContract<int>)contract);

        }
    }
}
