using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The empty event called RrcA3 event.
    /// Is the event that indicates the Event A3 measurement configuration.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.NetworkingMisc)]
    [Description(InformationElementIdentity.EutranRrcA3Event)]
    public sealed partial class EutranRrcA3EventDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcA3EventDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcA3EventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcA3EventDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcA3EventDescriptor();
        }
    }
}
