using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Messages
{
    /// <summary>
    /// Defines a generic message that can be used as base message when constructing commands and parsing responses to the On Device DLL.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public abstract class GenericMessage : DataFrame
    {
        #region ------------------------------------ Constants  ------------------------------------

        /// <summary>
        ///     The maximum payload length.
        /// </summary>
        protected const int MaximumPayloadLength = 65000;

        /// <summary>
        ///     The service id of the MTSI requests (the on-device MTSI service, 12). It stood nowhere: written from
        ///     BaseMtsiRequest, its caller.
        /// </summary>
        protected const ushort NitroMtsiMessageId = 12;

        #endregion

        #region ------------------------------------ Fields  ------------------------------------

        /// <summary>
        ///     The message type.
        /// </summary>
        private ByteField messageType;

        /// <summary>
        ///     The time stamp.
        /// </summary>
        private UIntField timestamp;

        /// <summary>
        ///     The service Id.
        /// </summary>
        private UShortField serviceId;

        /// <summary>
        ///     The context Id.
        /// </summary>
        private UShortField contextId;

        /// <summary>
        ///     The operation id.
        /// </summary>
        private UShortField operationLog;

        /// <summary>
        ///     The payload length.
        /// </summary>
        private UShortField payloadLength;

        #endregion

        #region ------------------------------------ Properties ------------------------------------

        /// <summary>
        ///     Gets the message type.
        /// </summary>
        public byte MessageType
        {
            get
            {
                return this.messageType.Value;
            }
        }

        /// <summary>
        ///     Gets or sets the time stamp.
        /// </summary>
        public uint Timestamp
        {
            get
            {
                return this.timestamp.Value;
            }

            set
            {
                this.timestamp.Value = value;
            }
        }

        /// <summary>
        ///     Gets or sets the service Id.
        /// </summary>
        public ushort ServiceId
        {
            get
            {
                return this.serviceId.Value;
            }

            set
            {
                this.serviceId.Value = value;
            }
        }

        /// <summary>
        ///     Gets or sets the context Id.
        /// </summary>
        public ushort ContextId
        {
            get
            {
                return this.contextId.Value;
            }

            set
            {
                this.contextId.Value = value;
            }
        }

        /// <summary>
        ///     Gets the operation Id.
        /// </summary>
        public ushort OperationId
        {
            get
            {
                return this.operationLog.Value;
            }
        }

        /// <summary>
        ///     Sets the payload length of a request made with none and makes room for the payload after the header.
        ///     It stood nowhere: written from its callers (the ABM requests, which set it after construction).
        /// </summary>
        protected ushort PayloadLength
        {
            set
            {
                this.payloadLength.Value = value;
                this.Data.AddData(new byte[value]);
            }
        }

        #endregion

        #region ------------------------------------ Static Methods  ------------------------------------

        /// <summary>
        /// Gets the size of a specified null terminated size.
        /// </summary>
        /// <param name="value">
        /// The string to get the size from.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        internal static int NullTerminatedStringSize(string value)
        {
            return StringToNullTerminatedByteArray(value).Count;
        }

        /// <summary>
        /// 	Converts a string to a byte array followed by a null terminator.
        /// </summary>
        /// <param name="value">
        /// 	The string ot convert.
        /// </param>
        /// <returns>
        /// 	The <see cref="Data"/>.
        /// </returns>
        internal static Data StringToNullTerminatedByteArray(string value)
        {
            var bytes = new Data(Encoding.ASCII.GetBytes(value));

            if (bytes.Count == 0 || (bytes.Count > 0 && bytes[bytes.Count - 1] != 0))
            {
                bytes.AddData(0);
            }

            return bytes;
        }

        /// <summary>
        /// Gets the size of a specified null terminated size.
        /// </summary>
        /// <param name="value">
        /// The string to get the size from.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        internal static int NullTerminatedUtf8StringSize(string value)
        {
            return Utf8StringToNullTerminatedByteArray(value).Count;
        }

        /// <summary>
        /// 	Converts a Utf8 string to a byte array followed by a null terminator.
        /// </summary>
        /// <param name="value">
        /// 	The string ot convert.
        /// </param>
        /// <returns>
        /// 	The <see cref="Data"/>.
        /// </returns>
        internal static Data Utf8StringToNullTerminatedByteArray(string value)
        {
            var bytes = new Data(Encoding.UTF8.GetBytes(value));

            if (bytes.Count == 0 || (bytes.Count > 0 && bytes[bytes.Count - 1] != 0))
            {
                bytes.AddData(0);
            }

            return bytes;
        }

        #endregion

        #region ------------------------------------ Initialization and Termination ------------------------------------

        /// <summary>
        ///     Initializes a new instance of the <see cref="GenericMessage" /> class.
        /// </summary>
        /// <param name="value">
        ///     The value.
        /// </param>
        /// <param name="size">
        ///     The size.
        /// </param>
        protected GenericMessage(byte[] value, int size)
            : base(value, size)
        {
            this.SetupFields();
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GenericMessage" /> class for sending: the 13-byte header
        ///     followed by room for the payload. (It stood nowhere: written from BaseRequest, its caller.)
        /// </summary>
        protected GenericMessage(byte messageType, ushort serviceId, ushort contextId, ushort operationLog, ushort payloadLength)
            : base(SizeWithoutPayload() + payloadLength)
        {
            this.SetupFields();
            this.messageType.Value = messageType;
            this.serviceId.Value = serviceId;
            this.contextId.Value = contextId;
            this.operationLog.Value = operationLog;
            this.payloadLength.Value = payloadLength;
        }

        #endregion

        #region ------------------------------------ Methods ------------------------------------

        #region --- protected methods ---

        /// <summary>
        /// Gets the size without payload.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        protected static int SizeWithoutPayload()
        {
            return 13;
        }

        #endregion

        #region --- private methods ---

        /// <summary>
        ///     Setup the fields.
        /// </summary>
        private void SetupFields()
        {
            this.messageType = new ByteField(this);
            this.timestamp = new UIntField(this);
            this.serviceId = new UShortField(this);

            this.contextId = new UShortField(this);
            this.operationLog = new UShortField(this);

            this.payloadLength = new UShortField(this);
        }

        #endregion

        #endregion
    }
}
