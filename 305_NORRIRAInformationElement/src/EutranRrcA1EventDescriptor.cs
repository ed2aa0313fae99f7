using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The empty event called RrcA1 event.
    /// Is the event that indicates the Event A1 measurement configuration.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.NetworkingMisc)]
    [Description(InformationElementIdentity.EutranRrcA1Event)]
    public sealed partial class EutranRrcA1EventDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcA1EventDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcA1EventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcA1EventDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcA1EventDescriptor();
        }
    }
}
