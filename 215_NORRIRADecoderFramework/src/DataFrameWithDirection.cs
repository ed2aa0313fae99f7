namespace NORRIRA.Decoder.Framework
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A data frame including message direction information.
    /// </summary>
    /// <seealso cref="NORRIRA.DataModel.DataFrame" />
    [Serializable]
    public class DataFrameWithDirection : NORRIRA.DataModel.DataFrame
    {
        /// <summary>
        /// The message direction
        /// </summary>
        private MessageDirection messageDirection;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameWithDirection"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="data">The data.</param>
        public DataFrameWithDirection(ProducerIdentity producerIdentity, Data data)
            : base(producerIdentity, data)
        {
            this.Direction = MessageDirection.Unknown;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameWithDirection"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="messageIdentity">The message identity.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <param name="data">The data.</param>
        public DataFrameWithDirection(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, int sessionIdentity, Data data)
            : base(producerIdentity, messageIdentity, sessionIdentity, data)
        {
            this.Direction = MessageDirection.Unknown;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameWithDirection"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="data">The data.</param>
        /// <param name="utcTime">The UTC time.</param>
        public DataFrameWithDirection(ProducerIdentity producerIdentity, Data data, UtcTime utcTime) 
            : base(producerIdentity, data)
        {
            this.UtcTime = utcTime;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFrameWithDirection"/> class.
        /// </summary>
        /// <param name="producerIdentity">The producer identity.</param>
        /// <param name="messageIdentity">The message identity.</param>
        /// <param name="sessionIdentity">The session identity.</param>
        /// <param name="data">The data.</param>
        /// <param name="utcTime">The UTC time.</param>
        public DataFrameWithDirection(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, int sessionIdentity, Data data, UtcTime utcTime)
            : base(producerIdentity, messageIdentity, sessionIdentity, data)
        {
            this.UtcTime = utcTime;
        }

        /// <summary>
        /// Gets or sets the direction of the message, i.e. whether it was transmitted or received.
        /// </summary>
        /// <value>
        /// The direction.
        /// </value>
        public MessageDirection Direction
        {
            get
            {
                return this.messageDirection;
            }

            set
            {
                this.messageDirection = value;
            }
        }
    }
}
