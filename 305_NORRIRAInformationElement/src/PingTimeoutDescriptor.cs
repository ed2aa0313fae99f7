/*
 * Singleton descriptor for the PingTimeout event, classified as a data measurement and an event
 * and bound to its information element identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    [MeasurementCategory(MeasurementCategory.Data)]
    [Description(InformationElementIdentity.PingTimeout)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    public sealed partial class PingTimeoutDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor creates the only instance before any static member is read, so
        /// Instance never returns null.
        /// </summary>
        static PingTimeoutDescriptor()
        {
            OneAndOnlyInstance = new PingTimeoutDescriptor();
        }

        public static PingTimeoutDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This is a const so it can be used as the SinglePropertyAccessor argument above.
        /// </summary>
        private const string InformationElementName = "PingTimeout";
        private static readonly PingTimeoutDescriptor OneAndOnlyInstance;
    }
}
