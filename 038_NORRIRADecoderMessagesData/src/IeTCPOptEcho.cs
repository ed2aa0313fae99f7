using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{

    /// <summary>
    /// Registered as TCP option number 6; no Request for Comments (RFC) associated with this implementation.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCPOptEcho
    {
        byte length;
        uint info;

        public byte Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public uint Info
        {
            get
            {
                return this.info;
            }
            internal set
            {
                this.info = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Info = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
