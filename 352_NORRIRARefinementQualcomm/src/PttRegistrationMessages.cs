namespace NORRIRA.Refinement.Qualcomm
{
    using System.Linq;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Sip;

    /// <summary>
    /// Contains registration messages with filters
    /// </summary>
    public class PttRegistrationMessages
    {
        /// <summary>
        /// Holds RegisterRequest message
        /// </summary>
        private DecodedMessage registerRequestMessage;

        /// <summary>
        /// Holds RegisterResponse message
        /// </summary>
        private DecodedMessage registerResponseMessage;

        /// <summary>
        /// Holds ServiceAvailability message
        /// </summary>
        private DecodedMessage serviceAvailabilityMessage;

        /// <summary>
        /// Holds Ack message
        /// </summary>
        private DecodedMessage ackMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="PttRegistrationMessages"/> class
        /// </summary>
        public PttRegistrationMessages()
        {
        }

        /// <summary>
        /// Gets or sets RegisterRequestMessage message
        /// </summary>
        internal SipRegisterRequestMessage RegisterRequestMessage
        {
            get
            {
                return this.registerRequestMessage as SipRegisterRequestMessage;
            }

            set
            {
                if (value != null && value.MessageText != null)
                {
                    if (value.MessageText.Contains("REGISTER") && value.CombinedMessageTime.ContainsDeviceTime)
                    {
                        if (value.MessageText.Contains("Cell Update") || value.MessageText.Contains("LTE"))
                        {
                            this.DiscardOlderMessages(value.CombinedMessageTime);
                        }
                        else if (this.registerRequestMessage == null)
                        {
                            this.CheckForNewSequence(value, this.RegisterResponseMessage, this.ServiceAvailabilityMessage, this.AckMessage);
                            this.registerRequestMessage = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets RegisterResponseMessage message
        /// </summary>
        internal SipRegisterResponseMessage RegisterResponseMessage
        {
            get
            {
                return this.registerResponseMessage as SipRegisterResponseMessage;
            }

            set
            {
                // Check if Device timestamp exists, only then process further messages
                if (value != null && value.CombinedMessageTime.ContainsDeviceTime)
                {
                    if (value.MessageText.Contains("Cell Update") || value.MessageText.Contains("LTE"))
                    {
                        this.DiscardOlderMessages(value.CombinedMessageTime);
                    }
                    else if (CurrentSequence(value, this.RegisterRequestMessage))
                    {
                        this.CheckForNewSequence(value, this.ServiceAvailabilityMessage, this.AckMessage);
                        this.registerResponseMessage = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets ServiceAvailability message
        /// </summary>
        internal DecodedMessage ServiceAvailabilityMessage
        {
            get
            {
                return this.serviceAvailabilityMessage;
            }

            set
            {
                if (value != null)
                {
                    if (value.CombinedMessageTime.ContainsDeviceTime)
                    {
                        if (CurrentSequence(value, this.RegisterResponseMessage, this.RegisterRequestMessage))
                        {
                            this.CheckForNewSequence(value, this.AckMessage);
                            this.serviceAvailabilityMessage = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets Ack message
        /// </summary>
        internal DecodedMessage AckMessage
        {
            get
            {
                return this.ackMessage;
            }

            set
            {
                if (value != null && value.CombinedMessageTime.ContainsDeviceTime)
                {
                    if (CurrentSequence(value, this.ServiceAvailabilityMessage, this.RegisterResponseMessage, this.RegisterRequestMessage))
                    {
                        this.ackMessage = value;
                    }
                }
            }
        }

        /// <summary>
        /// Discard Messages that are older than the current sequence
        /// </summary>
        /// <param name="msgTime">Message time combo</param>
        internal void DiscardOlderMessages(NORRIRA.Decoder.Framework.MessageTimeCombo msgTime)
        {
            if (msgTime == null || (this.registerRequestMessage != null && msgTime.DeltaSigned(this.registerRequestMessage.CombinedMessageTime) > 0))
            {
                this.registerRequestMessage = null;
            }

            if (msgTime == null || (this.registerResponseMessage != null && msgTime.DeltaSigned(this.registerResponseMessage.CombinedMessageTime) > 0))
            {
                this.registerResponseMessage = null;
            }

            if (msgTime == null || (this.serviceAvailabilityMessage != null && msgTime.DeltaSigned(this.serviceAvailabilityMessage.CombinedMessageTime) > 0))
            {
                this.serviceAvailabilityMessage = null;
            }

            if (msgTime == null || (this.ackMessage != null && msgTime.DeltaSigned(this.ackMessage.CombinedMessageTime) > 0))
            {
                this.ackMessage = null;
            }
        }

        /// <summary>
        /// Checks if the current incoming message is part of a stored message
        /// </summary>
        /// <param name="incomingMessage">Incoming message</param>
        /// <param name="messages">Params array of messages</param>
        /// <returns>True if the incoming message is part of the sequence, false otherwise</returns>
        private static bool CurrentSequence(DecodedMessage incomingMessage, params DecodedMessage[] messages)
        {
            if (messages.Any(message => message != null && incomingMessage.CombinedMessageTime.DeltaSigned(message.CombinedMessageTime) < 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if incoming message is part of a new message sequence. Discards the older ones if it is
        /// </summary>
        /// <param name="incomingMessage">Incoming message for sequence check</param>
        /// <param name="messages">Params consisting of messages that are to be discarded if incomingmessage doesn't belong to them</param>
        private void CheckForNewSequence(DecodedMessage incomingMessage, params DecodedMessage[] messages)
        {
            if (messages.Any(message => message != null && incomingMessage.CombinedMessageTime.DeltaSigned(message.CombinedMessageTime) > 0))
            {
                this.DiscardOlderMessages(incomingMessage.CombinedMessageTime);
            }
        }
    }
}
