using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The empty event called RrcA5 event.
    /// Is the event that indicates the Event A5 measurement configuration.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.NetworkingMisc)]
    [Description(InformationElementIdentity.EutranRrcA5Event)]
    public sealed partial class EutranRrcA5EventDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcA5EventDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcA5EventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcA5EventDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcA5EventDescriptor();
        }
    }
}
