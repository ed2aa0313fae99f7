using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    // Describes partial output of an event (from ClassIE table in SRC file):
    // REFERS
    // Message name    IeReverseChannelRadioConfiguration
    // TaggedSubrecord name    RChannel
    // IE TYPE
    // IeTypeBase    Message
    // NumberInArray    1
    // ElementSize    8
    // ElementUnits    bytes
    // DETAILS
    // Purpose    For forward traffic frame formats 1 and 3 (FCM and NCHo), or identifies the reverse radio configurations to use (FCH, DCCH, and SCH 0 and 1 Radio Configurations).
    // VALUES
    // Key    Description
    // DCCH_RC    [FCM/NCHo] Reverse DCCH radio configuration.
    // SCH1_RC    [FCM/NCHo] Reverse fundamental radio configuration.
    // SCH0_RC    [FCM] Reverse Supplemental Channel 0 radio configuration.
    // FCH_RC    [FCM] Reverse DCCH radio configuration. May contain encoded information, so instead of displaying actual radio configuration the encoding value is displayed.
    // Export attributes.
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReverseChannelRadioConfiguration
    {
        // Message/Tag-level data fields.
        byte m_DCCH_RC;
        byte m_SCH1_RC;
        byte m_SCH0_RC;
        byte m_FCH_RC;

        // Message/Tag-level data accessors.
        /// <summary>[FCM/NCHo] Reverse DCCH radio configuration.</summary>
        public byte DCCH_RC { get { return this.m_DCCH_RC; } internal set { this.m_DCCH_RC = value; } }
        /// <summary>[FCM/NCHo] Reverse fundamental radio configuration.</summary>
        public byte SCH1_RC { get { return this.m_SCH1_RC; } internal set { this.m_SCH1_RC = value; } }
        /// <summary>[FCM] Reverse Supplemental Channel 0 radio configuration.</summary>
        public byte SCH0_RC { get { return this.m_SCH0_RC; } internal set { this.m_SCH0_RC = value; } }
        /// <summary>[FCM] Reverse DCCH radio configuration. May contain encoded information, so instead of displaying actual radio configuration the encoding value is displayed.</summary>
        public byte FCH_RC { get { return this.m_FCH_RC; } internal set { this.m_FCH_RC = value; } }

        // Message-level decoding method.
        // Message Indexable setting: N.
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // m_DCCH_RC.Indexable == N
            // m_SCH1_RC.Indexable == N
            // m_SCH0_RC.Indexable == N
            // m_FCH_RC.Indexable == N
            // Building IeTypeBase: C, Details: 
            // Bitfields = 4
            uint tempField = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] tempArr = new byte[2];
            Cursor tempCursor = new Cursor<byte>(16, true);

            // first byte 
            // ((temField & 0xFF00) >> 8) value

            tempArr[0] = (byte)((tempField & 0xFF00) >> 8);
            tempArr[1] = (byte)(tempField & 0x00FF);

            // Bitfield 'DCCH_RC'
            DCCH_RC = (byte)DataBitConverter.ToUInt32BigEndian(tempArr, tempCursor, 4);
            // Bitfield 'SCH1_RC'
            SCH1_RC = (byte)DataBitConverter.ToUInt32BigEndian(tempArr, tempCursor, 4);
            // Bitfield 'SCH0_RC'
            SCH0_RC = (byte)DataBitConverter.ToUInt32BigEndian(tempArr, tempCursor, 4);
            // Bitfield 'FCH_RC'
            FCH_RC = (byte)DataBitConverter.ToUInt32BigEndian(tempArr, tempCursor, 4);
        } // Decode(...)
    } // IeReverseChannelRadioConfiguration
}
