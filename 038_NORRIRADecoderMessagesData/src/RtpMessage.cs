using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// This message represents an RTP packet.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("IP Protocol Reports")]
    [DisplayName("RTP Message")]
    [Message(MessageIdentity.Rtp)]
    [ParentMessage(21, typeof(UdpMessage))]
    public class RtpMessage : SimpleRelayedMessage
    {
        private ReadOnlyCollection<byte> rtpPayload;
        
        private IeRTPHeader rtpHeader;
        /// <summary>
        /// True if the service type is known to be video.
        /// </summary>
        public bool IsVideo
        {
            get
            {
                ServiceType? serviceType = this.HeaderServiceType;
                if (serviceType.HasValue)
                {
                    return serviceType.Value == ServiceType.RtpVideo;
                }
                MediaType? type = (MediaType?)this.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MediaType);
                if (type == MediaType.Video)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True if the service type is known to be audio.
        /// </summary>
        public bool IsAudio
        {
            get
            {
                ServiceType? serviceType = this.HeaderServiceType;
                if (serviceType.HasValue)
                {
                    return serviceType.Value == ServiceType.RtpAudio;
                }

                MediaType? type = (MediaType?)this.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MediaType);
                if (type == MediaType.Audio)
                {
                    return true;
                }

                return false;
            }
        }
        
        /// <summary>
        /// Gets/Sets the RTP Header.
        /// </summary>
        public IeRTPHeader RtpHeader
        {
            get
            {
                return this.rtpHeader;
            }
            internal set
            {
                this.rtpHeader = value;
            }
        }

        /// <summary>
        /// Gets the RTP Payload.
        /// </summary>
        public ReadOnlyCollection<byte> RtpPayload
        {
            get
            {
                return this.rtpPayload ?? (this.rtpPayload = new ReadOnlyCollection<byte>(new List<byte>()));
            }
            internal set
            {
                this.rtpPayload = value;
            }
        }

        /// <summary>
        /// Method called by the decoder system to identify the message.
        /// </summary>
        /// <param name="manager">The manager to use for identification.</param>
        /// <param name="cursor">The cursor pointing to the next message.</param>
        /// <param name="frame">The frame that represents the message</param>
        /// <param name="context">The context for this message.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "All messages need to have this method with this signature")]
        public new static NORRIRA.DataModel.Message RelayedIdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, SimpleRelayedMessageIdentificationContext context)
        {
            SimpleRelayedMessage message = CreateMessage(NORRIRA.IdentityRepository.MessageIdentity.Rtp, frame) as SimpleRelayedMessage;
            if (message != null)
            {
                message.InitializeFromContext(context);
            }
            return message;
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">the Hierarchy Manager.</param>
        /// <param name="cursor">the cursor.</param>
        /// <param name="data">the data frame.</param>
        /// <param name="context">the identification context.</param>
        /// <returns>the message created.</returns>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(RtpMessage));
        }

        /// <summary>
        /// Creates the RtpMessage.
        /// </summary>
        /// <param name="identity">The identity for the message.</param>
        /// <param name="data">The data.</param>
        /// <returns>The message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RtpMessage(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RtpMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected RtpMessage(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// This method decodes the Message.
        /// </summary>
        /// <param name="frame">The data frame with the message to decode at the cursor.</param>
        /// <param name="cursor">The cursor to the message.</param>
        /// <param name="context">The decoder context.</param>
        protected override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            // decode the RTP header
            IeRTPHeader header = new IeRTPHeader();
            header.Decode(frame, cursor, context);
            this.RtpHeader = header;

            List<byte> payload = new List<byte>();
            while (cursor.BitsLeft >= 8)
            {
                // add bytes to payload until no bits are left
                payload.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.RtpPayload = new ReadOnlyCollection<byte>(payload);
        }

        /// <summary>
        /// Obtain the service type from IP Sniffer if there is one.
        /// </summary>
        private ServiceType? HeaderServiceType
        {
            get
            {
                if (this.Context.HeaderMessage != null)
                {
                    var ipMessage = this.Context.HeaderMessage as IPSnifferMessage;
                    if (ipMessage != null)
                    {
                        return ipMessage.IpSnifferHeader.OptionalServiceType;
                    }
                }
                return null;
            }
        }
    }
}
