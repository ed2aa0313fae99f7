/*
 * Singleton descriptor tagged with the InternalCdmaNeighborSetChannelPilotPn identity, CDMA radio
 * technology and the technology category. Its sole instance is created when the type is
 * initialized and is returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// 32853
    /// </summary>
    [Description(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Technology)]
    public sealed class InternalCdmaNeighborSetChannelPilotPnDescriptor : InternalInformationElementDescriptor
    {
        static readonly InternalCdmaNeighborSetChannelPilotPnDescriptor OneAndOnlyInstance = new InternalCdmaNeighborSetChannelPilotPnDescriptor();
        /// <summary>
        /// InternalCdmaNeighborSetChannelPilotPnDescriptor, 32853
        /// </summary>
        public static InternalCdmaNeighborSetChannelPilotPnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Private, so no other instance can exist; it calls the base constructor and then
        /// Initialize.
        /// </summary>
        private InternalCdmaNeighborSetChannelPilotPnDescriptor()
            : base()
        {
            Initialize();
        }
    }
}
