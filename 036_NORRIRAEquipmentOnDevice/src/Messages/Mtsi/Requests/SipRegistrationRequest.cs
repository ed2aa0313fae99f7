/*
 * Builds the SIP registration request that is sent with operation 0x14 through the MTSI base
 * class. Each of the four strings becomes null-terminated bytes, written as a one-byte length
 * followed by those bytes, in proxy, domain server, user name, password order. The static
 * PayloadLength runs inside the base constructor call, so the header length is known before any
 * field exists. It sums the same four pieces the constructor then creates. ResponseIdentities
 * names the success and failure replies a caller should wait for.
 */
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
        /// Each length byte comes before its string bytes, and the pairs are listed here in the
        /// order the constructor creates them.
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
        // It stood nowhere: written from its callers and the fields above, each field written in order after the header.
        public SipRegistrationRequest(ushort contextId, string proxy, string domainServer, string userName, string password)
            : base(contextId, 0x14, PayloadLength(proxy, domainServer, userName, password))
        {
            // The length byte stores the full byte count, terminator included; a count above 255
            // keeps only its low eight bits after the cast.
            var proxyBytes = GenericMessage.StringToNullTerminatedByteArray(proxy);
            this.proxyLength = new ByteField(this);
            this.proxyLength.Value = (byte) proxyBytes.Count;
            this.proxy = new ByteArrayField(proxyBytes.Count, this);
            this.proxy.Value = proxyBytes.ToArray();
            var domainServerBytes = GenericMessage.StringToNullTerminatedByteArray(domainServer);
            this.domainServerLength = new ByteField(this);
            this.domainServerLength.Value = (byte) domainServerBytes.Count;
            this.domainServer = new ByteArrayField(domainServerBytes.Count, this);
            this.domainServer.Value = domainServerBytes.ToArray();
            var userNameBytes = GenericMessage.StringToNullTerminatedByteArray(userName);
            this.userNameLength = new ByteField(this);
            this.userNameLength.Value = (byte) userNameBytes.Count;
            this.userName = new ByteArrayField(userNameBytes.Count, this);
            this.userName.Value = userNameBytes.ToArray();
            var passwordBytes = GenericMessage.StringToNullTerminatedByteArray(password);
            this.passwordLength = new ByteField(this);
            this.passwordLength.Value = (byte) passwordBytes.Count;
            this.password = new ByteArrayField(passwordBytes.Count, this);
            this.password.Value = passwordBytes.ToArray();
        }

        public override IList<MessageIdentity> ResponseIdentities
        {
            get
            {
                // A new list is built on each read, so changes a caller makes to it are not kept.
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
            // Each string costs one length byte plus its null-terminated size; with four strings
            // of size 5 each, the payload is 4 × (1 + 5) = 24 bytes. This total must match what
            // the constructor writes, so a new field also needs a term here.
            return (ushort)
                   (1 + GenericMessage.NullTerminatedStringSize(proxy) +
                    1 + GenericMessage.NullTerminatedStringSize(domainServer) +
                    1 + GenericMessage.NullTerminatedStringSize(userName) +
                    1 + GenericMessage.NullTerminatedStringSize(password));
        }
        #endregion
    }
}
