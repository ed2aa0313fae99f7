namespace NORRIRA.Equipment.DRT.Message
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.DRT.Converter;
    using NORRIRA.Equipment.DRT.Enum;
    using System;
    using System.Collections.Specialized;

    /// <summary>
    /// A common data frame type object.
    /// </summary>
    [Serializable]
    public abstract class MessageBase : DataFrame
    {
        #region Fields

        /// <summary>
        /// Represents the current header version.
        /// </summary>
        private const byte CurrentHeaderVersion = 0;

        // Norrira version field is 4 bits.
        private static BitVector32.Section versionSec = BitVector32.CreateSection((short)0xf);

        // Direction is 4 bits.
        private static BitVector32.Section directionSec = BitVector32.CreateSection((short)0xf0, MessageBase.versionSec);

        /// <summary>
        /// Version ( The first 4 bits) and Direction (the last 4 bits) field.
        /// </summary>
        private ByteField norriraVersionDirection;

        /// <summary>
        /// Norrira Track protocol field.
        /// </summary>
        private ByteField norriraHeaderProtocol;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets the value of Direction field.
        /// </summary>
        public Direction Direction
        {
            // Direction is 4 bits.
            get
            {
                BitVector32 bv32 = new BitVector32((int)this.norriraVersionDirection.Value);
                return (Direction)Convert.ToByte(bv32[MessageBase.directionSec]);
            }

            protected set
            {
                BitVector32 bv32 = new BitVector32((int)this.norriraVersionDirection.Value);
                bv32[MessageBase.directionSec] = (int)value;
                this.norriraVersionDirection.Value = (byte)bv32.Data;
            }
        }

        /// <summary>
        /// Gets the protocol code used to recognize the protocol (Wcdma, Gsm or Cdma).
        /// </summary>
        internal Protocol NorriraHeaderProtocolCode
        {
            get { return (Protocol)(this.norriraHeaderProtocol.Value); }
            private set { this.norriraHeaderProtocol.Value = (byte)value; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageBase"/> class.
        /// </summary>
        /// <param name="value">The byte array.</param>
        /// <param name="size">The size.</param>
        /// <param name="direction">The direction.</param>
        protected MessageBase(byte[] value, int size, Direction direction)
            : base(value, size)
        {
            if (size < MessageBase.SizeOfHeader)
            {
                throw new ArgumentOutOfRangeException(FrameWorkConstants.FrameByteArraySize, FrameWorkConstants.FrameByteArraySize);
            }

            this.SetupFields();
            this.Direction = direction;
        }
        #endregion Constructors

        #region protected

        /// <summary>
        /// Gets the size of common protocol data frame header.
        /// </summary>
        protected static int SizeOfHeader
        {
            get { return ByteField.SizeOf * 2; }
        }

        /// <summary>
        /// Gets the protocol code to represent the current object.
        /// </summary>
        /// <returns>A value of <see cref="Protocol"/> to represent the supported protocol of the current object.</returns>
        protected virtual Protocol OnGetHeaderProtocolCode()
        {
            return Protocol.None;
        }
        #endregion protected

        #region Internal

        /// <summary>
        /// Call this method to update certain field in the header. As of the time of
        /// this writing we only update the protocol type during activation when we have
        /// not received any information to update NORRIRA.
        /// </summary>
        /// <returns>True if succeeded otherwise false.</returns>
        internal bool UpdateScanHeader()
        {
            bool returnValue = false;
            Protocol protocol = this.OnGetHeaderProtocolCode();

            if (protocol != Protocol.None)
            {
                this.NorriraHeaderProtocolCode = protocol;
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Updates the header type.
        /// </summary>
        /// <param name="code">Code to update.</param>
        /// <returns>True if succeeded, otherwise error.</returns>
        internal bool UpdateScanHeader(Protocol code)
        {
            this.NorriraHeaderProtocolCode = code;

            return true;
        }
        #endregion Internal

        #region Private Methods

        /// <summary>
        /// Assign different fields based on the byte array passed in the constructor.
        /// </summary>
        private void SetupFields()
        {
            this.norriraVersionDirection = new ByteField(this);
            this.HeaderVersion = MessageBase.CurrentHeaderVersion;

            // This field will be updated.
            this.norriraHeaderProtocol = new ByteField(this);

            // No need to assign a value here. The actual protocol code will be assigned upon the start up with information from CME.
        }

        /// <summary>
        /// Sets the Version number of the Norrira Track message.
        /// </summary>
        private byte HeaderVersion
        {
            // Version is 4 bits.
            set
            {
                BitVector32 bv32 = new BitVector32((int)this.norriraVersionDirection.Value);
                bv32[MessageBase.versionSec] = value;
                this.norriraVersionDirection.Value = (byte)bv32.Data;
            }
        }
        #endregion Private Methods
    }
}
