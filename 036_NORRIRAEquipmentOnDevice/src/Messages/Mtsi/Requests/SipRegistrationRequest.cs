using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// Generic message 0xC014 - SIP Registration
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(false)]
    public class SipRegistrationRequest : BaseMtsiRequest
    {
        #region Fields
        /// <summary>
        /// Each of proxy, domain server, user name and password has a one-byte length field next to
        /// its bytes.
        /// </summary>
        private ByteField proxyLength;
        private ByteArrayField proxy;
        private ByteField domainServerLength;
        private ByteArrayField domainServer;
        private ByteField userNameLength;
        private ByteArrayField userName;
        private ByteField passwordLength;
        private ByteArrayField password;
        #endregion

        #region Response identities
        /// <summary>
        /// Gets the responses associated with this request.
        /// </summary>
        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // Either the registration response or its failure answers this request, and a
                // fresh list is returned each time.
                var messages = new List<MessageIdentity>();
                messages.Add(MessageIdentity.ResponseSipRegistration);
                messages.Add(MessageIdentity.ResponseSipRegistrationFailure);

                return messages;
            }
        }
        #endregion

        #region PayloadLength
        /// <summary>
        /// Calculates the size of the message payload - ie. the size of all fields except the messageheader.
        /// </summary>
        private static ushort PayloadLength(string proxy, string domainServer, string userName, string password)
        {
            // One length byte per string, plus each string's null-terminated size. For sizes p, d,
            // u and w, the payload is p + d + u + w + 4.
            return (ushort)
                   (1 + GenericMessage.NullTerminatedStringSize(proxy) +
                    1 + GenericMessage.NullTerminatedStringSize(domainServer) +
                    1 + GenericMessage.NullTerminatedStringSize(userName) +
                    1 + GenericMessage.NullTerminatedStringSize(password));
        }
        #endregion
    }
}
