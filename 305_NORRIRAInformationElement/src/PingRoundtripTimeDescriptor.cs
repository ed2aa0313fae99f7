/*
 * Singleton descriptor for the PingRoundtripTime event, whose attributes classify it as a data
 * measurement and an event and bind it to its information element identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    [SinglePropertyAccessor]    
    [MeasurementCategory(MeasurementCategory.Data)]
    [Description(InformationElementIdentity.PingRoundtripTime)]
    [MiscCategory(MiscCategory.Event)]
    public sealed partial class PingRoundtripTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// A static constructor runs before any static member is used, so Instance never returns
        /// null.
        /// </summary>
        static PingRoundtripTimeDescriptor()
        {
            OneAndOnlyInstance = new PingRoundtripTimeDescriptor();
        }

        public static PingRoundtripTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly PingRoundtripTimeDescriptor OneAndOnlyInstance;
    }
}
