using System;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIpcHeader
    {
        private ushort length;
        private byte msgSeq;
        private byte ackSeq;
        private byte mainCmd;
        private SubCmd subCommand;
        private byte cmdType;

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

        public byte MsgSeq
        {
            get
            {
                return this.msgSeq;
            }

            internal set
            {
                this.msgSeq = value;
            }
        }

        public byte AckSeq
        {
            get
            {
                return this.ackSeq;
            }

            internal set
            {
                this.ackSeq = value;
            }
        }

        public byte MainCmd
        {
            get
            {
                return this.mainCmd;
            }

            internal set
            {
                this.mainCmd = value;
            }
        }

        public SubCmd subCmd
        {
            get
            {
                return this.subCommand;
            }

            internal set
            {
                this.subCommand = value;
            }
        }

        public byte CmdType
        {
            get
            {
                return this.cmdType;
            }

            internal set
            {
                this.cmdType = value;
            }
        }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            this.Length = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MsgSeq = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.AckSeq = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.MainCmd = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            int i = ((int)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x08));
            this.subCmd = ((SubCmd)(i));
            this.CmdType = DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    } // IeIpcHeader 
} // NORRIRA.Decoder.Messages.Quavilor 
