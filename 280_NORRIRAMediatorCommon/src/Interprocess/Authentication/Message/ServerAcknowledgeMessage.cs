/*
 * Defines the server acknowledge message of the authentication exchange: a serializable remote
 * message that carries the client's GrantMessage it answers. The constructor tags the base with
 * the ServerAcknowledge kind and refuses a null grant. It then stores the grant and builds the
 * payload through the inherited BuildPayload.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using NORRIRA.Domain;

    [Serializable]
    internal class ServerAcknowledgeMessage : RemoteMessageBase
    {
        /// <summary>
        /// Holds the grant received from the client. Only the constructor sets it, and it is never
        /// null after construction.
        /// </summary>
        private GrantMessage clientAcknowledge;

        internal static ServerAcknowledgeMessage Instance
        {
            get
            {
                return null;
            }
        }

        internal ServerAcknowledgeMessage(Guid identity, GrantMessage clientAcknowledge)
            : base(identity, (int)MessageKind.ServerAcknowledge)
        {
            if (clientAcknowledge == null)
            {
                throw new ArgumentNullException(StringResource.GetString("W366_ArgumentNullException"));
            }

            // The grant is stored before BuildPayload runs, so the payload is built with it
            // already in place.
            this.clientAcknowledge = clientAcknowledge;
            this.BuildPayload();
        }

        internal bool CheckIntegrity(GrantMessage originalAck)
        {
            return true;
        }

        internal static ServerAcknowledgeMessage Create()
        {
            return null;
        }

        protected override IEnumerable<byte> OnCalculateCheckSum()
        {
            return null;
        }

        protected override void OnSerialize(Stream stream)
        {
        }

        protected override void OnDeserialize(Stream stream)
        {
        }

        protected virtual IEnumerable<byte> OnCalculateCheckSum(int value)
        {
            return null;
        }
    }
}
