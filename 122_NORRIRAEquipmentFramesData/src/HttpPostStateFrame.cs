using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.Data.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Reported by the DGW to the MES (via TCP) when HTTP POST fails, so that
    /// the MES can choose data recovery strategy.
    /// </summary>
    [Serializable]
    public sealed partial class HttpPostStateFrame : DataObjectFrame
    {
        #region Constructors

        /// <summary>
        /// Constructs an HttpPostStateFrame.
        /// </summary>
        public HttpPostStateFrame()
            : this(0)
        {
        }

        /// <summary>
        /// Constructs an HttpPostStateFrame.
        /// </summary>
        /// <param name="state">
        /// The state of the NORRIRA ipservice connections.
        /// </param>
        public HttpPostStateFrame(IPServiceClientState state)
            : this(0, state)
        {
        }

        public HttpPostStateFrame(ProducerIdentity producerIdentity, IPServiceClientState state)
            : base(producerIdentity, MessageIdentity.HttpPostState)
        {
            State = state;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the state of the NORRIRA ipservice connections.
        /// </summary>
        public IPServiceClientState State
        {
            get;
            internal set;
        }
        #endregion

        #region Serializable

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            if (serializedVersion >= Version1_0 && serializedVersion <= Version1_3)
            {
                State = (IPServiceClientState)reader.ReadInt32();
            }
            else
            {
                throw new ArgumentOutOfRangeException(
                    "serializedVersion", serializedVersion,
                    Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            writer.Write((int)State);
        }

        protected override int SerializeSize
        {
            get { return base.SerializeSize + 4; }
        }
        #endregion
    }
}
