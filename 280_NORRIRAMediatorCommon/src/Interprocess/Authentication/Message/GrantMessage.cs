/*
 * Defines the grant message, kind 2, which carries a ServiceTicket for a client identity and
 * builds its payload as soon as it is constructed.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    [Serializable]
    class GrantMessage : RemoteMessageBase
    {
        private ServiceTicket _additionalInformation;

        internal static GrantMessage Default
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The base constructor runs first and sets Kind, random padding and the identity. A null
        /// ticket then throws ArgumentNullException, and BuildPayload is called only after Grant
        /// has been assigned.
        /// </summary>
        internal GrantMessage(Guid identity, ServiceTicket grantAuthentication) : base(identity, 2)
        {
            if (grantAuthentication == null)
                throw new ArgumentNullException(nameof(grantAuthentication));

            Grant = grantAuthentication;

            BuildPayload();
        }

        internal ServiceTicket Grant
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        internal static GrantMessage Create()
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
