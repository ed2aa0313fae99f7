using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of IeGenericMMIUnits.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGenericMMIUnits
    {
        private byte key_field;
        private byte display_field;
        private byte led_field;
        private byte reserved_field;
        private byte audio_field;

        public byte Key
        {
            get { return this.key_field; }
            internal set { this.key_field = value; }
        }
        public byte Display
        {
            get { return this.display_field; }
            internal set { this.display_field = value; }
        }
        public byte LED
        {
            get { return this.led_field; }
            internal set { this.led_field = value; }
        }
        public byte Reserved
        {
            get { return this.reserved_field; }
            internal set { this.reserved_field = value; }
        }
        public byte Audio
        {
            get { return this.audio_field; }
            internal set { this.audio_field = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Key = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.Display = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.LED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.Audio = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }


}
