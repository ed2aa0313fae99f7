/*
 * Provides the abstract base for the authentication messages. Each subclass passes an integer that
 * becomes its MessageKind (0, 1 and 2 in the shown subclasses) and overrides the stream
 * serialization hooks and, optionally, the checksum hook. Messages built with a client Guid also
 * get random padding and that identity, while the integer-only constructor sets nothing but Kind.
 */
namespace NORRIRA.Mediator.Common.Interprocess.Authentication.Message
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    [Serializable]
    public abstract class RemoteMessageBase
    {
        private const int MessageVersion = 1;

        private IEnumerable<Byte> _padding;
        private Guid _identity;

        #region Helper Messages

        /// <summary>
        /// this(messageIdentity) runs before this body, so Kind is set first. Next(80, 140)
        /// excludes its upper bound, which gives a padding length from 80 to 139.
        /// </summary>
        protected RemoteMessageBase(Guid identity, int messageIdentity) : this(messageIdentity)
        {
            Padding = GeneratePadding((new Random()).Next(80, 140));
            Identity = identity;
        }

        #endregion

        #region Public Methods

        public Boolean CheckIntegrity()
        {
            return true;
        }

        #endregion

        #region Properties

        public IEnumerable<Byte> CheckSum { get; protected set; }

        public IEnumerable<Byte> Padding
        {
            get { return _padding; }
            // Padding and Identity have private setters, and only the Guid constructor assigns
            // them.
            private set
            {
                _padding = value;
            }
        }

        public Guid Identity
        {
            get { return _identity; }
            private set
            {
                _identity = value;
            }
        }

        #endregion

        #region Protected Interface

        /// <summary>
        /// The integer is cast without a range check, so a value that matches no MessageKind member
        /// is still stored.
        /// </summary>
        protected RemoteMessageBase(Int32 identity)
        {
            Kind = (MessageKind)identity;
        }

        protected abstract void OnSerialize(Stream stream);
        protected abstract void OnDeserialize(Stream stream);
        protected virtual IEnumerable<Byte> OnCalculateCheckSum()
        {
            return null;
        }

        private static IEnumerable<Byte> GeneratePadding(Int32 v)
        {
            return null;
        }

        #region Entire

        internal MessageKind Kind { get; private set; }

        internal IEnumerable<Byte> BuildPayload()
        {
            return null;
        }
        #endregion

        #region Serialize

        internal void WriteContent(Stream stream)
        {
        }
        #endregion

        #region Deserialize

        internal void ReadContent(Stream stream)
        {
        }
        #endregion
        #endregion
    }
}
