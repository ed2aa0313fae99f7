/*
 * Keeps a single shared descriptor for the HTTP GET last-packet information element. Its
 * attributes give the network category, the HTTP GET measurement category and its description
 * identity, and the static constructor creates the one instance before Instance is first read.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [MeasurementCategory(MeasurementCategory.HttpGet)]
    [Description(InformationElementIdentity.HttpGetLastPacket)]
    public sealed class HttpGetLastPacketDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>Only instance of the one and only</summary>
        private static readonly HttpGetLastPacketDescriptor OneAndOnlyInstance;

        public static HttpGetLastPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HttpGetLastPacketDescriptor()
        {
            OneAndOnlyInstance = new
                HttpGetLastPacketDescriptor();
        }

        /// <summary>
        /// Private, so the static constructor's call is the only one and Initialize runs once.
        /// </summary>
        private HttpGetLastPacketDescriptor()
        {
            Initialize();
        }
    }
}
