using System;
using System.IO;

using NORRIRA.Domain.Components;

namespace NORRIRA.AcuR2Api.Messages
{
    /// <summary>
    /// RequestResultMessage is a class representing a client request, such as ToDeviceAudioReceiveCommand.  
    /// Instances of this class can be constructed directly from MessageIdentifer objects derived from 
    /// messages sent to us on the Response UDP socket. RequestResultMessage composes a MessageHeader 
    /// and MessageFooter object.  RequestResultMessage uses the the objects to reconstruct a client's 
    /// request or associate a particular result code with a particular client's request.
    /// </summary>
    public class RequestResultMessage
    {
        #region Public Constants

        public const int MaxStringLength = 129;

        #endregion Public Constants

        #region Private Fields

        private MessageHeader hdr;
        private MessageFooter ftr;
        private MessageParseCode ackCode;
        private bool responseStatus;
        private StreamType streamType;
        private string responseMsg;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestResultMessage"/> class.
        /// </summary>
        public RequestResultMessage()
        {
            Header = new MessageHeader();
            Footer = new MessageFooter();
            AcknowledgeParseCode = MessageParseCode.Undefined;
            ResponseStatus = false;
            StreamType = StreamType.Other;
            ResponseMessage = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestResultMessage"/> class.
        /// </summary>
        /// <param name="messageIdentifier"> MessageIdentifier containing a message.</param>
        public RequestResultMessage(MessageIdentifier messageIdentifier)
            : this()
        {
            if (messageIdentifier == null)
            {
                throw new ArgumentNullException("messageIdentifier");
            }

            if (messageIdentifier.ContentStream.Length >= 6)
            {
                Header = messageIdentifier.Header;
                Footer = messageIdentifier.Footer;

                using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
                {
                    this.AcknowledgeParseCode = (MessageParseCode)reader.ReadUInt16(); 
                    this.ResponseStatus = !System.Convert.ToBoolean(reader.ReadBoolean());
                    StreamType responseStreamType = (StreamType)reader.ReadByte();

                    switch (this.AcknowledgeParseCode)
                    {
                        case MessageParseCode.ToDeviceConfigureAudioStreams:
                        case MessageParseCode.ToDeviceProgramConfigData:
                        case MessageParseCode.ToDeviceCommandSetTime:
                        case MessageParseCode.ToDeviceCommandResetAcm:
                            this.StreamType = StreamType.Other;
                            break;
                        case MessageParseCode.ToDeviceCommandPlayingSpeechClip:
                        case MessageParseCode.ToDeviceCommandAudioStreaming:
                        case MessageParseCode.ToDeviceCommandPlaySyncedSpeechClip: 
                            StreamType = responseStreamType;
                            break;
                    }

                    reader.ReadByte();

                    byte responseMessageLength = reader.ReadByte();
                    string responseString = string.Empty;
                    if (responseMessageLength > 0)
                    {
                        responseString = new string(reader.ReadChars(MaxStringLength));
                        int index = responseString.IndexOf("##", StringComparison.OrdinalIgnoreCase);
                        if (index >= 0)
                        {
                            responseString = responseString.Substring(0, index);
                        }
                        else
                        {
                            index = responseString.IndexOf("??", StringComparison.OrdinalIgnoreCase);
                            if (index >= 0)
                            {
                                responseString = responseString.Substring(0, index);
                            }
                        }
                    }

                    this.ResponseMessage = responseString;
                }
            }
            else
            {
                throw new InvalidDataException("Unable to parse RequestResultMessage.  Data from message is truncated.");
            }
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the message header.
        /// </summary>
        public MessageHeader Header
        {
            get
            {
                return hdr;
            }

            private set
            {
                hdr = value;
            }
        }

        /// <summary>
        /// Gets the message footer.
        /// </summary>
        /// <value>
        /// The <see cref="MessageFooter"/>.
        /// </value>
        public MessageFooter Footer
        {
            get
            {
                return ftr;
            }

            private set
            {
                ftr = value;
            }
        }

        /// <summary>
        /// Gets the message code result information.
        /// </summary>
        /// <value>
        /// The <see cref="MessageParseCode"/> result.
        /// </value>
        /// <remarks>
        /// Use the MessageParseCode values to determine which client request
        /// this instance is associated with.
        /// </remarks>
        public MessageParseCode AcknowledgeParseCode
        {
            get
            {
                return ackCode;
            }

            private set
            {
                ackCode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether response status is ok or not.
        /// </summary>
        /// <value>
        /// True if response status is ok.
        /// </value>
        public bool ResponseStatus
        {
            get
            {
                return responseStatus;
            }

            private set
            {
                responseStatus = value;
            }
        }

        /// <summary>
        /// Gets the stream type.
        /// </summary>
        /// <value>
        /// The StreamType.
        /// </value>
        public StreamType StreamType
        {
            get
            {
                return streamType;
            }

            private set
            {
                streamType = value;
            }
        }

        /// <summary>
        /// Gets the response message.
        /// </summary>
        /// <value>
        /// The response message.
        /// </value>
        public string ResponseMessage
        {
            get
            {
                return responseMsg;
            }

            private set
            {
                responseMsg = value;
            }
        }

        #endregion Public Properties
    }
}
