using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The empty event called RrcA4 event.
    /// Is the event that indicates the Event A4 measurement configuration.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.NetworkingMisc)]
    [Description(InformationElementIdentity.EutranRrcA4Event)]
    public sealed partial class EutranRrcA4EventDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcA4EventDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcA4EventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EutranRrcA4EventDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcA4EventDescriptor();
        }
    }
}
