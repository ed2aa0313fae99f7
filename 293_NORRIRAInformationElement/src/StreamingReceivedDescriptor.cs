/*
 * Describes the streaming-received element as a data-bytes element with a single property
 * accessor, and exposes one shared instance that is built when the type is first used.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AppStreamingReceived)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingReceived", PropertyAccessorType.DataBytes)]
    public sealed partial class StreamingReceivedDescriptor : DataBytesDescriptor
    {
        private const string InformationElementName = "StreamingReceived";

        private static readonly StreamingReceivedDescriptor m_instance;

        public static StreamingReceivedDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The static constructor runs once per type, before Instance is first read, so Instance is
        /// never null.
        /// </summary>
        static StreamingReceivedDescriptor()
        {
            m_instance = new StreamingReceivedDescriptor();
        }
    }
}
