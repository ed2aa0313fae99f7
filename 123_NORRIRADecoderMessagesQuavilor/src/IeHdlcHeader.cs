using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHdlcHeader
    {
        private byte startFlag;
        private ushort length;
        private byte control;

        public byte StartFlag
        {
            get
            {
                return this.startFlag;
            }

            internal set
            {
                this.startFlag = value;
            }
        }

        public ushort Length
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

        public byte Control
        {
            get
            {
                return this.control;
            }

            internal set
            {
                this.control = value;
            }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            this.StartFlag = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.Length = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Control = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    } // IeHdlcHeader 
} // NORRIRA.Decoder.Messages.Quavilor 
