namespace NORRIRA.Equipment.Altair.Messages
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;

    /// <summary>
    /// Altair Message model, every altair message inherits this. 
    /// This class has NORRIRA Header in it by default. 
    /// Also has the content of the message in a generic DataField.
    /// </summary>
    [Serializable]
    internal partial class AltairMessage : NorriraHeader
    {
        /// <summary>
        /// Full Message Content for generic purposes.
        /// </summary>
        private ByteArrayField data;

        /// <summary>
        /// Initializes a new instance of the AltairMessage class.
        /// </summary>
        /// <param name="data">Byte array to create</param>
        /// <param name="direction">Determines where the message come from.</param>
        public AltairMessage(Data data, Direction direction)
            : this(data, direction, PayloadType.GenericMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AltairMessage class.
        /// </summary>
        /// <param name="size">Length of the data frame</param>
        /// <param name="direction">Determines where the message come from.</param>
        /// <param name="payloadType">Type of the payload</param>
        protected AltairMessage(int size, Direction direction, PayloadType payloadType)
            : base(size, direction, payloadType)
        {
        }

        /// <summary>
        /// Gets or sets the contents of the dataField.
        /// </summary>
        protected ByteArrayField DataField
        {
            get
            {
                return this.data;
            }

            set
            {
                this.data = value;
            }
        }
    }
}
