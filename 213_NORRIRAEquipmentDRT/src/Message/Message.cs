namespace NORRIRA.Equipment.DRT.Message
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.DRT.Converter;
    using NORRIRA.Equipment.DRT.Enum;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a message frame type that sent to and received from C Code.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Design.")]
    public class Message : MessageBase
    {
        #region Fields

        /// <summary>
        /// Represents the field storing the message id.
        /// </summary>
        private UShortField messageId;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class 
        /// with default header included.
        /// </summary>
        /// <param name="value">Byte array.</param>
        /// <param name="size">Byte array size.</param>
        /// <param name="direction">Direction.</param>
        public Message(byte[] value, int size, Direction direction)
            : base(value, size, direction)
        {
            if (size < Message.SizeOfFields)
            {
                throw new ArgumentOutOfRangeException(FrameWorkConstants.FrameByteArraySize, FrameWorkConstants.FrameByteArraySize);
            }

            this.SetupFields();
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        [CLSCompliant(false)]
        public ushort MessageId
        {
            get { return this.messageId.Value; }
            set { this.messageId.Value = value; }
        }

        /// <summary>
        /// Gets the size of all fields in the header of protocol data frame.
        /// </summary>
        protected static int SizeOfFields
        {
            get { return MessageBase.SizeOfHeader + ShortField.SizeOf; }
        }
        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Creates a Byte array using calculated size and initialize this class.
        /// </summary>
        private void SetupFields()
        {
            this.messageId = new UShortField(this);
        }
        #endregion Private Methods
    }
}
