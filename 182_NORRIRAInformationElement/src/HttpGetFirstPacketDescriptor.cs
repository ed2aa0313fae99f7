/*
 * Singleton descriptor tagged with the HttpGetFirstPacket identity and the realtime and technology
 * categories. The one instance is created when the type is initialized and is handed out by
 * Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// HttpGetFirstPacket, 32849
	/// </summary>
	[Description(InformationElementIdentity.HttpGetFirstPacket)]
	[MeasurementCategory(MeasurementCategory.Realtime)]
	[MiscCategory(MiscCategory.Technology)]
	public sealed class HttpGetFirstPacketDescriptor : InternalInformationElementDescriptor
	{
        static readonly HttpGetFirstPacketDescriptor OneAndOnlyInstance = new HttpGetFirstPacketDescriptor();
        /// <summary>
        /// HttpGetFirstPacketDescriptor, 32849
        /// </summary>
        public static HttpGetFirstPacketDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Private so that Instance stays the only object; base construction runs before
        /// Initialize.
        /// </summary>
        private HttpGetFirstPacketDescriptor()
            : base()
        {
            Initialize();
        }						
    }
}
