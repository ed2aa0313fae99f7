/*
 * Decodes an HSDPA HS-DPCCH channel configuration record bit by bit from one shared cursor, so the
 * order of reads is the record layout. The outer Decode reads a 1-bit index and a 2-bit action. It
 * then decodes the enable-or-reslam layout when action is above zero, or the disable layout when
 * it is zero. Only that one Optional property is set, and the other stays null. VersionNumber is
 * passed down to pick which 16-bit field sits in the middle of the enable layout.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_HsDpcchChannelConfigV2
    {
        /// <summary>
        /// Layout used when action is 1 to 3; its Decode consumes 88 bits in all, counting the 16
        /// it skips first.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagENABLE_OR_RESLAM
        {
            /// <summary>
            /// Holds the final subframe field used in place of Optionaltestingtesting when
            /// VersionNumber is not 7; its Decode consumes exactly 16 bits of the frame.
            /// </summary>
            [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNotSeven
            {
                private UInt16 m_FinalGlobalSubFrameNumber;
                public UInt16 FinalGlobalSubFrameNumber { get { return m_FinalGlobalSubFrameNumber; } internal set { m_FinalGlobalSubFrameNumber = value; } }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                   {
                        // Reads 16 bits little-endian, lays the value out high byte first in a
                        // 2-byte array, then skips its top 5 bits and keeps the low 11. The
                        // separate array cursor leaves the frame cursor advanced by just the 16
                        // bits. For example, frame bytes 0x34 0x12 give 0x1234, whose low 11 bits
                        // are 0x234 = 564.
                        byte[] FinalGlobalSubFrameNumberByteArray = new byte[2];
                        UInt32 temporaryFinalGlobalSubFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        FinalGlobalSubFrameNumberByteArray[0] = (byte)((temporaryFinalGlobalSubFrameNumber >> 8) & 0xFF);
                        FinalGlobalSubFrameNumberByteArray[1] = (byte)(temporaryFinalGlobalSubFrameNumber & 0xFF);
                        Cursor FinalGlobalSubFrameNumberByteArrayCursor = new Cursor<byte>(16, true);
                        FinalGlobalSubFrameNumberByteArrayCursor.Move(5);
                        FinalGlobalSubFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(FinalGlobalSubFrameNumberByteArray, FinalGlobalSubFrameNumberByteArrayCursor, 11);
                   }
                }
                
            }
            private Byte m_CQI_FeedbackCycle;
            public Byte CQI_FeedbackCycle { get { return m_CQI_FeedbackCycle; } internal set { m_CQI_FeedbackCycle = value; } }
            
            private Byte m_AckNackRepetitionFactor;
            public Byte AckNackRepetitionFactor { get { return m_AckNackRepetitionFactor; } internal set { m_AckNackRepetitionFactor = value; } }
            
            private Byte m_CQI_RepetitionFactor;
            public Byte CQI_RepetitionFactor { get { return m_CQI_RepetitionFactor; } internal set { m_CQI_RepetitionFactor = value; } }
            
            private Byte m_HS_DPCCH_Offset;
            public Byte HS_DPCCH_Offset { get { return m_HS_DPCCH_Offset; } internal set { m_HS_DPCCH_Offset = value; } }
            
            private UInt16 m_StartingGlobalSubFrameNumber;
            public UInt16 StartingGlobalSubFrameNumber { get { return m_StartingGlobalSubFrameNumber; } internal set { m_StartingGlobalSubFrameNumber = value; } }
            
            /// <summary>
            /// Decode sets only one of OptionalNotSeven and Optionaltestingtesting, chosen by
            /// VersionNumber; the other stays null.
            /// </summary>
            private TagNotSeven m_OptionalNotSeven;
            public TagNotSeven OptionalNotSeven { get { return m_OptionalNotSeven; } internal set { m_OptionalNotSeven = value; } }
            
            private Nullable<UInt16> m_Optionaltestingtesting;
            public Nullable<UInt16> Optionaltestingtesting { get { return m_Optionaltestingtesting; } internal set { m_Optionaltestingtesting = value; } }
            private Byte m_UL_DPCH_Action_CFN;
            public Byte UL_DPCH_Action_CFN { get { return m_UL_DPCH_Action_CFN; } internal set { m_UL_DPCH_Action_CFN = value; } }
            
            private Byte m_UL_DPCH_TickCommandSent;
            public Byte UL_DPCH_TickCommandSent { get { return m_UL_DPCH_TickCommandSent; } internal set { m_UL_DPCH_TickCommandSent = value; } }
            
            /// <summary>
            /// VersionNumber comes unchanged from the outer Decode and decides only the middle
            /// 16-bit field.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
            {
                cursor.Move(16);
                CQI_FeedbackCycle = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                // The two 4-bit fields share one byte, and the acknowledgement factor takes the
                // first four bits the cursor reaches.
                AckNackRepetitionFactor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                CQI_RepetitionFactor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                HS_DPCCH_Offset = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                {
                    // Same 11-bit extraction as in TagNotSeven.Decode: 16 frame bits are read and
                    // only their low 11 bits are kept.
                    byte[] StartingGlobalSubFrameNumberByteArray = new byte[2];
                    UInt32 temporaryStartingGlobalSubFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    StartingGlobalSubFrameNumberByteArray[0] = (byte)((temporaryStartingGlobalSubFrameNumber >> 8) & 0xFF);
                    StartingGlobalSubFrameNumberByteArray[1] = (byte)(temporaryStartingGlobalSubFrameNumber & 0xFF);
                    Cursor StartingGlobalSubFrameNumberByteArrayCursor = new Cursor<byte>(16, true);
                    StartingGlobalSubFrameNumberByteArrayCursor.Move(5);
                    StartingGlobalSubFrameNumber = (UInt16)DataBitConverter.ToUInt32BigEndian(StartingGlobalSubFrameNumberByteArray, StartingGlobalSubFrameNumberByteArrayCursor, 11);
                }
                // Both branches consume 16 bits, so the two trailing byte fields start at the same
                // offset whatever the version. Version 7 keeps the raw 16-bit value, and other
                // versions keep only its low 11 bits.
                if (VersionNumber == 7)
                {
                    Optionaltestingtesting = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
                } else {
                
                TagNotSeven tTagNotSeven = new TagNotSeven();
                tTagNotSeven.Decode(frame, cursor, context);
                OptionalNotSeven = tTagNotSeven;
                
                }
                UL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                UL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            }

        }
        /// <summary>
        /// Layout used when action is 0: a 16-bit little-endian final subframe kept in full, unlike
        /// TagNotSeven's 11-bit value, followed by two single-byte fields, 32 bits in all.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDISABLE
        {
            private UInt16 m_FinalGlobalSubFrameNumber;
            public UInt16 FinalGlobalSubFrameNumber { get { return m_FinalGlobalSubFrameNumber; } internal set { m_FinalGlobalSubFrameNumber = value; } }
            
            private Byte m_UL_DPCH_Action_CFN;
            public Byte UL_DPCH_Action_CFN { get { return m_UL_DPCH_Action_CFN; } internal set { m_UL_DPCH_Action_CFN = value; } }
            
            private Byte m_UL_DPCH_TickCommandSent;
            public Byte UL_DPCH_TickCommandSent { get { return m_UL_DPCH_TickCommandSent; } internal set { m_UL_DPCH_TickCommandSent = value; } }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FinalGlobalSubFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
                UL_DPCH_Action_CFN = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
                UL_DPCH_TickCommandSent = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
            }

        }
        private Byte m_Cfg_db_index;
        public Byte Cfg_db_index { get { return m_Cfg_db_index; } internal set { m_Cfg_db_index = value; } }
        
        private Byte m_action;
        public Byte action { get { return m_action; } internal set { m_action = value; } }
        
        private TagENABLE_OR_RESLAM m_OptionalENABLE_OR_RESLAM;
        public TagENABLE_OR_RESLAM OptionalENABLE_OR_RESLAM { get { return m_OptionalENABLE_OR_RESLAM; } internal set { m_OptionalENABLE_OR_RESLAM = value; } }
        
        private TagDISABLE m_OptionalDISABLE;
        public TagDISABLE OptionalDISABLE { get { return m_OptionalDISABLE; } internal set { m_OptionalDISABLE = value; } }

        /// <summary>
        /// Expects the cursor at the start of the record; 3 skipped bits, the 1-bit index, 2 more
        /// skipped bits and the 2-bit action together fill the first byte.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
        {
            cursor.Move(3);
            Cfg_db_index = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(2);
            action = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // action comes from 2 bits, so it is 0 to 3, and any nonzero value selects the
            // enable-or-reslam layout.
            if (action > 0)
            {
                    TagENABLE_OR_RESLAM tTagENABLE_OR_RESLAM = new TagENABLE_OR_RESLAM();
                    tTagENABLE_OR_RESLAM.Decode(frame, cursor, context, VersionNumber);
                    OptionalENABLE_OR_RESLAM = tTagENABLE_OR_RESLAM;
            }
            else
            {
                // Zero selects the disable layout, and OptionalENABLE_OR_RESLAM then stays null.
                if (action == 0)
                {
                    TagDISABLE tTagDISABLE = new TagDISABLE();
                    tTagDISABLE.Decode(frame, cursor, context);
                    OptionalDISABLE = tTagDISABLE;
                }
            }
        }

    }
}
