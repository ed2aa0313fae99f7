/*
 * Decodes one uplink sub-channel byte: four skipped bits, a one-bit FNV and a three-bit
 * sub-channel number.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.Nokia {
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaSubShannel_UL {
        // Attributes
        private byte FNB;
        private byte subChan;

        // Properties
        public byte FNV { get { return this.FNB; } internal set { this.FNB = value; } }
        public byte subChannel { get { return this.subChan; } internal set { this.subChan = value; } }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // Skips the leading 4 bits; with the two reads below, the element spans exactly 8
            // bits.
            cursor.Move(4);
            this.FNV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Three bits give a sub-channel of 0 to 7.
            this.subChannel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
