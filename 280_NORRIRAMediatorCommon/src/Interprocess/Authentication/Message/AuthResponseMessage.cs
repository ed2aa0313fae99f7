/*
 * Defines the authentication response message, which the base constructor tags as message kind 1.
 * It holds a payload message, a byte array and a service ticket as fields, and it overrides the
 * serialization and checksum hooks that RemoteMessageBase declares.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    [Serializable]
    class AuthResponseMessage : RemoteMessageBase
    {
        private PayloadMessage _payload;
        private Byte[] _signedChallenge;
        private ServiceTicket _additionalInformation;

        /// <summary>
        /// Chains to the integer-only base constructor, so only Kind is set here. Unlike the Guid
        /// overload, it assigns no padding and no identity.
        /// </summary>
        private AuthResponseMessage() : base(1)
        {
        }

        internal static AuthResponseMessage Default
        {
            get
            {
                return null;
            }
        }

        internal Boolean Verify(PayloadMessage requestMessage)
        {
            return false;
        }

        internal Byte[] Signature
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        internal ServiceTicket Ticket
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        internal static AuthResponseMessage Create()
        {
            return null;
        }

        protected override IEnumerable<Byte> OnCalculateCheckSum()
        {
            return null;
        }

        protected override void OnSerialize(Stream stream)
        {
        }

        protected override void OnDeserialize(Stream stream)
        {
        }
    }
}
