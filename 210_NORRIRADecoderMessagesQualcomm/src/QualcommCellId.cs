namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// This is a UMTS diagnostics response message. It returns Qualcomm Cell Id log record.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(16679)]
    [ParentMessageAttribute(16679, typeof(QualcommWcdmaLogrecordMessage))]
    [System.ComponentModel.DisplayName("Cell Id")]
    [System.Serializable]
    public class QualcommCellId : QualcommWcdmaLogrecordMessage
    {
        private uint m_uarfcnUl;
        private uint m_uarfcnDl;
        private uint m_cellId;
        private ushort m_uraId;
        private IeCellAccessRest m_cellRestriction;
        private byte m_callAccs;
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCellId));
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
            return new QualcommCellId(identity, data);
        }

        /// <summary>
        /// Protected constructor used to create the object from the given identity and
        /// binary data.
        /// </summary>
        /// <param name="identity">The message's identity.</param>
        /// <param name="data">The binary data of the messages.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected QualcommCellId(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// UL frequency (in UARFCN value)
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public uint Uarfcn_Ul
        {
            get
            {
                return this.m_uarfcnUl;
            }
            internal set
            {
                this.m_uarfcnUl = value;
            }
        }
        /// <summary>
        /// DL frequency (in UARFCN value)
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public uint Uarfcn_Dl
        {
            get
            {
                return this.m_uarfcnDl;
            }
            internal set
            {
                this.m_uarfcnDl = value;
            }
        }
        /// <summary>
        /// Cell Id
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public uint CellId
        {
            get
            {
                return this.m_cellId;
            }
            internal set
            {
                this.m_cellId = value;
            }
        }
        /// <summary>
        /// URA Id
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort UraId
        {
            get
            {
                return this.m_uraId;
            }
            internal set
            {
                this.m_uraId = value;
            }
        }
        /// <summary>
        /// Cell access restriction
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeCellAccessRest CellRestriction
        {
            get
            {
                return this.m_cellRestriction;
            }
            internal set
            {
                this.m_cellRestriction = value;
            }
        }
        /// <summary>
        /// Call accessibility
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte CallAccs
        {
            get
            {
                return this.m_callAccs;
            }
            internal set
            {
                this.m_callAccs = value;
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
            this.Uarfcn_Ul = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Uarfcn_Dl = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CellId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.UraId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeCellAccessRest tmpCellRestriction = new IeCellAccessRest();
            tmpCellRestriction.Decode(frame, cursor, context);
            this.CellRestriction = tmpCellRestriction;
            this.CallAccs = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.CallAccs > 1)
            {
                context.AddRangeFaultWarning((("CallAccs was out of the range defined in the message resource file T_39365_lte" +
                            "_bin_fff2.xml. Value has been decoded but should be interpreted with care!  Dat" +
                            "a type: ") 
                            + (("byte" 
                            + (" (decoded value: " 
                            + (this.CallAccs + (")" 
                            + (" [bit pos. begin:" 
                            + ((cursor.BitPosition - 8) + (" | bit pos. end:" + ((cursor.BitPosition - 1) + "]")))))))))), this.CallAccs, "[0, 1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
        }
    }
}
