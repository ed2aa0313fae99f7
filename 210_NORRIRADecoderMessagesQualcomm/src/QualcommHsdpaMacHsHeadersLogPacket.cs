namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// This is a UMTS diagnostics response message. It returns Qualcomm HSDPA MAC HS Headers
    /// log record.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(17169)]
    [ParentMessageAttribute(16913, typeof(QualcommWcdmaLogrecordMessage))]
    [System.ComponentModel.DisplayName("HSDPA MAC HS Headers")]
    [System.Serializable]
    public class QualcommHsdpaMacHsHeadersLogPacket : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement> m_headerData;
        private ushort m_numMacHeaders;
        /// <summary>
        /// This method will return a complete message type from message identification
        /// </summary>
        /// <param name="manager">Identifies and manages the sub/super messages to any messages being created.</param>
        /// <param name="cursor">The cursor being used to decoding the messages.</param>
        /// <param name="data">The frame containing the messages to identify.</param>
        /// <param name="context">An utility to generate warnings and errors during message identification.
        /// (See <see cref="MessageIdentificationContext"/>)</param>
        /// <returns>A message object.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaMacHsHeadersLogPacket));
        }

        /// <summary>
        /// Protected Message Factory Method that takes the <see cref="MessageIdentity"/>
        /// and the binary <see cref="Frame"/> in order to return a concrete instantiated
        /// object of type <see cref="NORRIRA.DataModel.Message"/>
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The binary data of the message</param>
        /// <returns>The decoded message object</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaMacHsHeadersLogPacket(identity, data);
        }

        /// <summary>
        /// Protected constructor used to create the object from the given identity and
        /// binary data.
        /// </summary>
        /// <param name="identity">The message's identity.</param>
        /// <param name="data">The binary data of the messages.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommHsdpaMacHsHeadersLogPacket(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Number of MAC headers
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort NumMacHeaders
        {
            get
            {
                return this.m_numMacHeaders;
            }
            internal set
            {
                this.m_numMacHeaders = value;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ReadOnlyCollection<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement> HeaderData
        {
            get
            {
                if ((this.m_headerData == null))
                {
                    this.m_headerData = new ReadOnlyCollection<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement>(new List<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement>());
                }
                return this.m_headerData;
            }
            internal set
            {
                this.m_headerData = value;
            }
        }
        /// <summary>
        /// Decodes the message body of this message and all fields depending on it. This will only
        /// decode the message's specific data, such as its log packet id.
        /// </summary>
        /// <param name="frame">The frame object containing all the binary data of this message.</param>
        /// <param name="cursor">A cursor used specifically when decoding this message.</param>
        /// <param name="context">The context object to use when decoding this message. The
        /// context can be used to provide warnings and errors and alerts the decoder
        /// of this message of any important information outside this message
        /// itself that it might need, such as a log packet version. (See <see cref="DecoderContext"/>)</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumMacHeaders = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.NumMacHeaders < 1 || this.NumMacHeaders > 900)
            {
                context.AddRangeFaultWarning((("NumMacHeaders, Element No. 1 in structure, was out of the range defined in the m" +
                            "essage resource file T_39365_lte_bin_fff2.xml. Value has been decoded but shou" +
                            "ld be interpreted with care!  Data type: ") 
                            + (("uint16" 
                            + (" (decoded value: " 
                            + (this.NumMacHeaders + ")")))
                            + (" [bit pos. begin:" 
                            + ((cursor.BitPosition - 16) + ("; bit pos. end:" + ((cursor.BitPosition - 1) + "]")))))), this.NumMacHeaders, "[1, 900]", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            int x = this.NumMacHeaders;
            if ((x > 900))
            {
                x = 900;
            }
            List<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement> listHeaderData = new List<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement>(x);
            for (int n = 0; (((cursor.BitsLeft >= 48) 
                        && (n < this.NumMacHeaders)) 
                        && (n < 900)); n++)
            {
                QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement tmp = new QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement();
                tmp.Decode(frame, cursor, context);
                listHeaderData.Add(tmp);
            }
            this.HeaderData = new ReadOnlyCollection<QualcommHsdpaMacHsHeadersLogPacket.HeaderDataElement>(listHeaderData);
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class HeaderDataElement
        {
            private ushort m_globalSubFN;
            private IeQualcommMacHeader m_macHeader;
            /// <summary>
            /// GlobalSubFN
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public ushort GlobalSubFN
            {
                get
                {
                    return this.m_globalSubFN;
                }
                internal set
                {
                    this.m_globalSubFN = value;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public IeQualcommMacHeader macHeader
            {
                get
                {
                    return this.m_macHeader;
                }
                internal set
                {
                    this.m_macHeader = value;
                }
            }
            /// <summary>
            /// This method will decode the IE fields from the binary data
            /// </summary>
            /// <param name="frame">Frame which holds the data</param>
            /// <param name="cursor">Cursor used for decoding the frame</param>
            /// <param name="context">Context for decoding the frame</param>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.GlobalSubFN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IeQualcommMacHeader tmpMacHeader = new IeQualcommMacHeader();
                tmpMacHeader.Decode(frame, cursor, context);
                this.macHeader = tmpMacHeader;
            }
        }
    }
}
