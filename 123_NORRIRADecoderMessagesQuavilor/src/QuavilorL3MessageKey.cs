namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using NORRIRA.DataModel;

    /// <summary>
    /// Key type for Quavilor L3 lookup
    /// </summary>
    internal class QuavilorL3MessageKey
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorL3MessageKey" /> class.
        /// </summary>
        /// <param name="messageType">Type of the message.</param>
        /// <param name="channelType">Type of the channel.</param>
        /// <param name="direction">The direction.</param>
        internal QuavilorL3MessageKey(QuavilorCommonMessageType messageType, QuavilorCommonChannelType? channelType, MessageDirection? direction)
        {
            this.MessageType = messageType;
            this.ChannelType = channelType;
            this.Direction = direction;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorL3MessageKey" /> class for a message type that any channel and
        /// direction share (the key the lookup falls back to).
        /// </summary>
        /// <param name="messageType">Type of the message.</param>
        internal QuavilorL3MessageKey(QuavilorCommonMessageType messageType)
            : this(messageType, null, null)
        {
        }

        /// <summary>
        /// Gets or sets the type of the message.
        /// </summary>
        /// <value>The type of the message.</value>
        internal QuavilorCommonMessageType MessageType { get; private set; }

        /// <summary>
        /// Gets or sets the type of the channel.
        /// </summary>
        /// <value>The type of the channel.</value>
        internal QuavilorCommonChannelType? ChannelType { get; private set; }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>The direction.</value>
        internal MessageDirection? Direction { get; private set; }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            bool result = false;
            QuavilorL3MessageKey key = obj as QuavilorL3MessageKey;
            if (key != null)
            {
                result = this.MessageType == key.MessageType
                  && this.ChannelType.HasValue == key.ChannelType.HasValue
                  && (!this.ChannelType.HasValue || this.ChannelType.GetValueOrDefault() == key.ChannelType.GetValueOrDefault())
                  && this.Direction.HasValue == key.Direction.HasValue
                  && this.Direction.GetValueOrDefault() == key.Direction.GetValueOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return this.MessageType.GetHashCode() ^ (this.ChannelType.HasValue ? this.ChannelType.GetHashCode() : 0) ^ (this.Direction.HasValue ? this.Direction.GetHashCode() : 0);
        }
    }
}
