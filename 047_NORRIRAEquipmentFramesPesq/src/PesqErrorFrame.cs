using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Pesq
{
    /// <summary>
    /// Forwarded error message from the pesq service.
    /// </summary>
    [Serializable]
    public partial class PesqErrorFrame
        : PesqObjectFrame
    {
        private static readonly Version m_version1_0 = new Version(1, 0);

        private string m_errorMessage;

        /// <summary>
        /// Creates a new PesqErrorFrame.
        /// </summary>
        /// <param name="msg">The error message.</param>
        public PesqErrorFrame(string msg)
            : this(NORRIRA.IdentityRepository.ProducerIdentities.EQUIPMENT_PESQ_SERVICE, msg)
        {
        }

        /// <summary>
        /// Creates an empty PesqErrorFrame, to be read from a serialized frame.
        /// </summary>
        public PesqErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Creates a new PesqErrorFrame from the given producer.
        /// </summary>
        public PesqErrorFrame(ProducerIdentity producerIdentity, string msg)
            : base(producerIdentity, MessageIdentity.PESQ_ERROR, m_version1_0)
        {
            ErrorMessage = msg;
        }

        /// <summary>
        /// The error message from the pesq service.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errorMessage; }
            internal set { m_errorMessage = value; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            if (serializedVersion == m_version1_0)
            {
                ErrorMessage = ObjectFrameSerializationHelper.DeserializeString(input);
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            ObjectFrameSerializationHelper.Serialize(output, ErrorMessage);
        }

        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize
                    + ObjectFrameSerializationHelper.SerializeSize(ErrorMessage);
            }
        }
    }
}
