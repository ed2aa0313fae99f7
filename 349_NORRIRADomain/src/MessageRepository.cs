using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// The identities of the messages that the refinement and its receivers look for (154's route search, 243's
    /// composers), under the names of their message classes. Written from the callers: only the members called.
    /// </summary>
    public static class MessageRepository
    {
        /// <summary>
        /// The message that ends a route's stream of messages (117's EndOfRouteMessage).
        /// </summary>
        public const MessageIdentity EndOfRouteMessage = MessageIdentity.EndOfRoute;

        /// <summary>
        /// The HTTP messages (038) that 243's HTTP composers take: the response over TCP, the POST and the GET error
        /// (guess: the GET error response is 038's HttpGetError).
        /// </summary>
        public const MessageIdentity TcpHttpResponse = MessageIdentity.TcpHttpResponse;
        public const MessageIdentity HttpPostMessage = MessageIdentity.HttpPostMessage;
        public const MessageIdentity TcpHttpGetErrorResponse = MessageIdentity.HttpGetError;
    }
}
