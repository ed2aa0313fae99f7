using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    /// <summary>
    /// This message (src: Phone port: 21, dst: FTP Server port: 1025) contains the FTP Data I length field set correctly but the real data length field might be incorrect. This message is transmitted during the FTP upload only.
    /// </summary>
    [MessageAttribute(MessageIdentity.FtpData)]
    [ParentMessage(5, typeof(TcpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("FTP Upload Data")]
#line default
    public partial class FtpUploadData : TcpMessage
    {
        private IeFTPDataHeader m_FtpHeader = default(IeFTPDataHeader);
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtpUploadData));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new FtpUploadData(identity, data);
        }

        /// <summary>
        /// FTP header found at beginning of the TCP data stream. Contains data length supposed to be sent via data transfer.
        /// </summary>
        public IeFTPDataHeader FtpHeader
        {
            get
            {
                return m_FtpHeader;
            }
            internal set
            {
                m_FtpHeader = value;
            }
        }

        /// <summary>
        /// Returns the message type category to which this message belongs.
        /// </summary>
        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.FtpData;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
                {
                    var attribute0 = new IeFTPDataHeader();
                    attribute0.Decode(frame, cursor, context);
                    this.FtpHeader = attribute0;
                };
        }

        /// <summary>
        /// Tells whether there is any payload data, this is signaled but the FTP Header containing the start of a data transfer. 
        /// </summary>
        /// <param name="data"> The message frame available for message decoding. </param>
        /// <returns> True if the data contains a positive number of payload bytes. False if the FTP Header followed by the ACK bit of the TCP Header are missing indicating the end of data transfer. </returns>
        public static bool HasPayloadData(DataModel.Frame data)
        {
            bool hasData = false;
            FtpUploadData uploadMsg = CreateMessage(MessageIdentity.FtpData, data) as FtpUploadData;
            if ((uploadMsg != null) && uploadMsg.TryDecodeMessage())
            {
                hasData = ((uploadMsg.FtpHeader.FtpData.Count > 0) && (uploadMsg.TcpHeader.ControlBits == ControlBits.ACK));
            }

            return hasData;
        }
    }
}
