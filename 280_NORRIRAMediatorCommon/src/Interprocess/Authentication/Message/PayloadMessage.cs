/*
 * Defines the payload message, kind 0, which requires a non-empty client identity and takes its
 * Data bytes from an asset at construction.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    [Serializable]
    class PayloadMessage : RemoteMessageBase
    {
        private Byte[] _challenge;

        internal static PayloadMessage Default
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// By the time the Guid.Empty check throws ArgumentException, the base constructor has
        /// already generated the padding and stored the identity.
        /// </summary>
        internal PayloadMessage(Guid identity) : base(identity, 0)
        {
            if (identity == Guid.Empty)
                throw new ArgumentException("A non-empty client identity must be provided when using service authentication");

            // If reading the asset or BuildPayload throws InvalidDataException, Data falls back to
            // an empty array and the message is still created. Any other exception propagates to
            // the caller.
            try
            {
                Data = Assets.tykui1jr.khy0c_kg;
                BuildPayload();
            }
            catch (InvalidDataException)
            {
                Data = new Byte[0];
            }
        }

        internal Byte[] Data
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        internal static PayloadMessage Create()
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
