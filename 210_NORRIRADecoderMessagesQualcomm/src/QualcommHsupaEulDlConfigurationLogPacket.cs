namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Represents the Log Packet for the Qualcomm HSUPA DL Configuration Log
    /// </summary>
    [Message((MessageIdentity)17409)]
    [ParentMessage(17153, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("HSUPA DL Configuration Log Packet")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommHsupaEulDlConfigurationLogPacket : QualcommWcdmaLogrecordMessage
    {
        // Fields
        private ReadOnlyCollection<CellInfoElement> m_cellInfo;
        private byte m_NUM_EUL_CELLS;
        private byte m_SERV_CELL_IDX;
        private byte m_S_ERNTI_PRESENT;
        private byte m_P_ERNTI_PRESENT;
        private byte m_AGCH_PRESENT;
        private byte m_AGCH_ACTION;
        private byte m_AGCH_OVSF;
        private ushort m_AGCH_END;
        private ushort m_AGCH_START;
        private byte m_AGCH_DPCH_OFFSET;
        private byte m_P_ERNTI;
        private byte m_S_ERNTI;
        private byte m_TTI;
        private byte m_STTD_AGCH;
        private byte m_SG_SEL;

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The context that holds all classes repositories.</param>
        /// <param name="cursor">Cursor pointing to the current position of the data being parsed</param>
        /// <param name="data">Chunk of data that needs to be parsed.</param>
        /// <param name="context">The context that holds all message identification information.</param>
        /// <returns>Message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsupaEulDlConfigurationLogPacket));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data that belongs to the message.</param>
        /// <returns>Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsupaEulDlConfigurationLogPacket(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommHsupaEulDlConfigurationLogPacket"/> class
        /// </summary>
        /// <param name="identity">The Message Identity</param>
        /// <param name="data">The data belonging to this instance</param>
        protected QualcommHsupaEulDlConfigurationLogPacket(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }

        #region Properties

        /// <summary>
        /// NUMBER OF EUL PRIMARY AND SECONDARY CARRIER
        /// </summary>
        public byte NUM_EUL_CELLS
        {
            get
            {
                return this.m_NUM_EUL_CELLS;
            }

            internal set
            {
                this.m_NUM_EUL_CELLS = value;
            }
        }

        /// <summary>
        /// PRIMARY CELL IS ALWAYS 0
        /// </summary>
        public byte SERV_CELL_IDX
        {
            get
            {
                return this.m_SERV_CELL_IDX;
            }

            internal set
            {
                this.m_SERV_CELL_IDX = value;
            }
        }

        /// <summary>
        /// Indicates the presence of SERV_CELL_E_RNTI HS Radio Network Temporary Identification
        /// </summary>
        public byte S_ERNTI_PRESENT
        {
            get
            {
                return this.m_S_ERNTI_PRESENT;
            }

            internal set
            {
                this.m_S_ERNTI_PRESENT = value;
            }
        }

        /// <summary>
        /// Indicates the presence of the HS Radio Network Temporary Identification
        /// </summary>
        public byte P_ERNTI_PRESENT
        {
            get
            {
                return this.m_P_ERNTI_PRESENT;
            }

            internal set
            {
                this.m_P_ERNTI_PRESENT = value;
            }
        }

        /// <summary>
        /// Indicates the presence of AGCH
        /// </summary>
        public byte AGCH_PRESENT
        {
            get
            {
                return this.m_AGCH_PRESENT;
            }

            internal set
            {
                this.m_AGCH_PRESENT = value;
            }
        }

        /// <summary>
        /// Action to be taken based on the AGCH values
        /// </summary>
        public byte AGCH_ACTION
        {
            get
            {
                return this.m_AGCH_ACTION;
            }

            internal set
            {
                this.m_AGCH_ACTION = value;
            }
        }

        public byte AGCH_OVSF
        {
            get
            {
                return this.m_AGCH_OVSF;
            }

            internal set
            {
                this.m_AGCH_OVSF = value;
            }
        }

        public ushort AGCH_END
        {
            get
            {
                return this.m_AGCH_END;
            }

            internal set
            {
                this.m_AGCH_END = value;
            }
        }

        public ushort AGCH_START
        {
            get
            {
                return this.m_AGCH_START;
            }

            internal set
            {
                this.m_AGCH_START = value;
            }
        }

        public byte AGCH_DPCH_OFFSET
        {
            get
            {
                return this.m_AGCH_DPCH_OFFSET;
            }

            internal set
            {
                this.m_AGCH_DPCH_OFFSET = value;
            }
        }
        
        public byte P_ERNTI
        {
            get
            {
                return this.m_P_ERNTI;
            }

            internal set
            {
                this.m_P_ERNTI = value;
            }
        }

        public byte S_ERNTI
        {
            get
            {
                return this.m_S_ERNTI;
            }

            internal set
            {
                this.m_S_ERNTI = value;
            }
        }

        public byte TTI
        {
            get
            {
                return this.m_TTI;
            }

            internal set
            {
                this.m_TTI = value;
            }
        }

        public byte STTD_AGCH
        {
            get
            {
                return this.m_STTD_AGCH;
            }

            internal set
            {
                this.m_STTD_AGCH = value;
            }
        }

        public byte SG_SEL
        {
            get
            {
                return this.m_SG_SEL;
            }

            internal set
            {
                this.m_SG_SEL = value;
            }
        }

        /// <summary>
        /// Gets the Cell Info Message.
        /// </summary>
        /// <value>The Cell Info Message.</value>
        public ReadOnlyCollection<CellInfoElement> CellInfo
        {
            get
            {
                if (m_cellInfo == null)
                {
                    m_cellInfo = new ReadOnlyCollection<CellInfoElement>(new List<CellInfoElement>());
                }
                return m_cellInfo;
            }

            internal set
            {
                this.m_cellInfo = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Decodes the Message object.
        /// </summary>
        /// <param name="frame">The data object, containing the complete Message data.</param>
        /// <param name="cursor">The current position in the data.</param>
        /// <param name="context">The context that holds all Message decoding information.</param>
        /// Implemented based on 3GPP.25.331 ver:12.0.0.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NUM_EUL_CELLS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SERV_CELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.S_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.P_ERNTI_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.AGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.AGCH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            uint longValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            byte[] numArray = new byte[3];

            numArray[0] = (byte)((longValue >> 0x10) & 0xFFu);
            numArray[1] = (byte)((longValue >> 8) & 0xFFu);
            numArray[2] = (byte)(longValue & 0xFFu);

            Cursor shiftedCursor = new Cursor<byte>(24, true);

            this.AGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 12);
            this.AGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 12);

            this.AGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.AGCH_DPCH_OFFSET > 149)
            {
                context.AddRangeFaultWarning("Value not within specified range.", this.AGCH_DPCH_OFFSET, "0-149", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.P_ERNTI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.S_ERNTI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TTI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.STTD_AGCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SG_SEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            cursor.Move(5);

            List<CellInfoElement> list = new List<CellInfoElement>((this.NUM_EUL_CELLS > 0x100L) ? 0x100 : this.NUM_EUL_CELLS);

            for (int i = 0; i < this.NUM_EUL_CELLS; i++)
            {
                CellInfoElement infoElement = new CellInfoElement();

                if (i >= 0x100)
                    break;

                infoElement.Decode(frame, cursor, context);
                list.Add(infoElement);
            }

            this.CellInfo = new ReadOnlyCollection<CellInfoElement>(list);
        }

        #endregion

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellInfoElement
        {
            // Fields
            private byte m_SERV_CELL;
            private byte m_RLS_IDX;
            private byte m_CELL_IDX;
            private byte m_RGCH_PRESENT;
            private byte m_RGCH_ACTION;
            private byte m_TPC_IDX;
            private ushort m_PSC;
            private byte m_DPCH_CHANNEL;
            private byte m_HICH_PRESENT;
            private byte m_HICH_ACTION;
            private byte m_REF_FINGER;
            private byte m_HICH_OVSF;
            private ushort m_HICH_END;
            private ushort m_HICH_START;
            private byte m_HICH_DPCH_OFFSET;
            private byte m_TAU_HICH;
            private byte m_HICH_STTD;
            private byte m_HICH_SIGNATURE;
            private ushort m_RGCH_START;
            private ushort m_RGCH_END;
            private byte m_RGCH_DPCH_OFFSET;
            private byte m_RGCH_SIGNATURE;

            #region Properties
            public byte SERV_CELL
            {
                get
                {
                    return this.m_SERV_CELL;
                }

                internal set
                {
                    this.m_SERV_CELL = value;
                }
            }

            public byte RLS_IDX
            {
                get
                {
                    return this.m_RLS_IDX;
                }

                internal set
                {
                    this.m_RLS_IDX = value;
                }
            }

            public byte CELL_IDX
            {
                get
                {
                    return this.m_CELL_IDX;
                }

                internal set
                {
                    this.m_CELL_IDX = value;
                }
            }

            public byte RGCH_PRESENT
            {
                get
                {
                    return this.m_RGCH_PRESENT;
                }

                internal set
                {
                    this.m_RGCH_PRESENT = value;
                }
            }

            public byte RGCH_ACTION
            {
                get
                {
                    return this.m_RGCH_ACTION;
                }

                internal set
                {
                    this.m_RGCH_ACTION = value;
                }
            }

            public byte TPC_IDX
            {
                get
                {
                    return this.m_TPC_IDX;
                }

                internal set
                {
                    this.m_TPC_IDX = value;
                }
            }

            public ushort PSC
            {
                get
                {
                    return this.m_PSC;
                }

                internal set
                {
                    this.m_PSC = value;
                }
            }

            public byte DPCH_CHANNEL
            {
                get
                {
                    return this.m_DPCH_CHANNEL;
                }

                internal set
                {
                    this.m_DPCH_CHANNEL = value;
                }
            }

            public byte HICH_PRESENT
            {
                get
                {
                    return this.m_HICH_PRESENT;
                }

                internal set
                {
                    this.m_HICH_PRESENT = value;
                }
            }

            public byte HICH_ACTION
            {
                get
                {
                    return this.m_HICH_ACTION;
                }

                internal set
                {
                    this.m_HICH_ACTION = value;
                }
            }

            public byte REF_FINGER
            {
                get
                {
                    return this.m_REF_FINGER;
                }

                internal set
                {
                    this.m_REF_FINGER = value;
                }
            }

            public byte HICH_OVSF
            {
                get
                {
                    return this.m_HICH_OVSF;
                }

                internal set
                {
                    this.m_HICH_OVSF = value;
                }
            }

            public ushort HICH_END
            {
                get
                {
                    return this.m_HICH_END;
                }

                internal set
                {
                    this.m_HICH_END = value;
                }
            }

            public ushort HICH_START
            {
                get
                {
                    return this.m_HICH_START;
                }

                internal set
                {
                    this.m_HICH_START = value;
                }
            }

            public byte HICH_DPCH_OFFSET
            {
                get
                {
                    return this.m_HICH_DPCH_OFFSET;
                }

                internal set
                {
                    this.m_HICH_DPCH_OFFSET = value;
                }
            }

            public byte TAU_HICH
            {
                get
                {
                    return this.m_TAU_HICH;
                }

                internal set
                {
                    this.m_TAU_HICH = value;
                }
            }

            public byte HICH_STTD
            {
                get
                {
                    return this.m_HICH_STTD;
                }

                internal set
                {
                    this.m_HICH_STTD = value;
                }
            }

            public byte HICH_SIGNATURE
            {
                get
                {
                    return this.m_HICH_SIGNATURE;
                }

                internal set
                {
                    this.m_HICH_SIGNATURE = value;
                }
            }

            public ushort RGCH_START
            {
                get
                {
                    return this.m_RGCH_START;
                }

                internal set
                {
                    this.m_RGCH_START = value;
                }
            }

            public ushort RGCH_END
            {
                get
                {
                    return this.m_RGCH_END;
                }

                internal set
                {
                    this.m_RGCH_END = value;
                }
            }

            public byte RGCH_DPCH_OFFSET
            {
                get
                {
                    return this.m_RGCH_DPCH_OFFSET;
                }

                internal set
                {
                    this.m_RGCH_DPCH_OFFSET = value;
                }
            }

            public byte RGCH_SIGNATURE
            {
                get
                {
                    return this.m_RGCH_SIGNATURE;
                }

                internal set
                {
                    this.m_RGCH_SIGNATURE = value;
                }
            }

            #endregion

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(1);
                this.SERV_CELL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RLS_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                if (this.RLS_IDX > 7)
                {
                    context.AddRangeFaultWarning("Value not within specified range.", this.RLS_IDX, "0-7", (cursor.BitPosition - 3), (cursor.BitPosition - 1));
                }

                this.CELL_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (this.CELL_IDX > 6)
                {
                    context.AddRangeFaultWarning("Value not within specified range.", this.CELL_IDX, "0-6", (cursor.BitPosition - 3), (cursor.BitPosition - 1));
                }

                this.RGCH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.RGCH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                cursor.Move(1);
                this.TPC_IDX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

                if (this.TPC_IDX > 7)
                {
                    context.AddRangeFaultWarning("Value not within specified range.", this.TPC_IDX, "0-7", (cursor.BitPosition - 3), (cursor.BitPosition - 1));
                }

                uint longValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

                byte[] numArray = new byte[2];

                Cursor shiftedCursor = new Cursor<byte>(16, true);

                numArray[0] = (byte)((longValue >> 8) & 0xFFu);
                numArray[1] = (byte)(longValue & 0xFFu);

                this.PSC = (ushort)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 9);
                this.DPCH_CHANNEL = (byte)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 3);

                if (this.DPCH_CHANNEL > 7)
                {
                    context.AddRangeFaultWarning("Value not within specified range.", this.DPCH_CHANNEL, "0-7", (cursor.BitPosition - 3), (cursor.BitPosition - 1));
                }

                this.HICH_PRESENT = (byte)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 1);
                this.HICH_ACTION = (byte)DataBitConverter.ToUInt32BigEndian(numArray, shiftedCursor, 3);

                this.REF_FINGER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.HICH_OVSF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                uint longValue5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

                byte[] numArray2 = new byte[3];

                Cursor cursor3 = new Cursor<byte>(24, true);

                numArray2[0] = (byte)((longValue5 >> 0x10) & 0xFFu);
                numArray2[1] = (byte)((longValue5 >> 8) & 0xFFu);
                numArray2[2] = (byte)(longValue5 & 0xFFu);

                this.HICH_END = (ushort)DataBitConverter.ToUInt32BigEndian(numArray2, cursor3, 12);
                this.HICH_START = (ushort)DataBitConverter.ToUInt32BigEndian(numArray2, cursor3, 12);

                this.HICH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TAU_HICH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                cursor.Move(1);
                this.HICH_STTD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.HICH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

                uint longValue2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

                byte[] numArray3 = new byte[3];

                Cursor cursor4 = new Cursor<byte>(24, true);

                numArray3[0] = (byte)((longValue2 >> 0x10) & 0xFFu);
                numArray3[1] = (byte)((longValue2 >> 8) & 0xFFu);
                numArray3[2] = (byte)(longValue2 & 0xFFu);

                this.RGCH_START = (ushort)DataBitConverter.ToUInt32BigEndian(numArray3, cursor4, 12);
                this.RGCH_END = (ushort)DataBitConverter.ToUInt32BigEndian(numArray3, cursor4, 12);

                this.RGCH_DPCH_OFFSET = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.RGCH_DPCH_OFFSET > 250)
                {
                    context.AddRangeFaultWarning("Value not within specified range.", this.RGCH_DPCH_OFFSET, "0-250", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }

                cursor.Move(2);
                this.RGCH_SIGNATURE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
