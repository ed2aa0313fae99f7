using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The empty event called RrcA2 event.
    /// Is the event that indicates the Event A2 measurement configuration.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.NetworkingMisc)]
    [Description(InformationElementIdentity.EutranRrcA2Event)]
    public sealed partial class EutranRrcA2EventDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcA2EventDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcA2EventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcA2EventDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcA2EventDescriptor();
        }
    }
}
