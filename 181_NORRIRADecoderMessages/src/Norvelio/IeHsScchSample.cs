using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHsScchSample
    {
        public UInt16 SubSfn
        {
            get
            {
                return this.subSfn;
            }
            internal set
            {
                this.subSfn = value;
            }
        }
        public byte HsScchFirstChannelCode
        {
            get
            {
                return this.hsScchFirstChannelCode;
            }
            internal set
            {
                this.hsScchFirstChannelCode = value;
            }
        }
        public byte HsScchSecondChannelCode
        {
            get
            {
                return this.hsScchSecondChannelCode;
            }
            internal set
            {
                this.hsScchSecondChannelCode = value;
            }
        }
        public byte HsPdschStartChannelCode
        {
            get
            {
                return this.hsPdschStartChannelCode;
            }
            internal set
            {
                this.hsPdschStartChannelCode = value;
            }
        }
        public byte HsPdschStopChannelCode
        {
            get
            {
                return this.hsPdschStopChannelCode;
            }
            internal set
            {
                this.hsPdschStopChannelCode = value;
            }
        }
        public byte Modulation
        {
            get
            {
                return this.modulation;
            }
            internal set
            {
                this.modulation = value;
            } 
        }
        public byte TimeslotBitmap
        {
            get
            {
                return this.timeslotBitmap;
            }
            internal set
            {
                this.timeslotBitmap = value;
            }
        }
        public UInt16 TransportBlockSize
        {
            get
            {
                return this.transportBlockSize;
            }
            internal set
            {
                this.transportBlockSize = value;
            }
        }
        public byte HarqProcess
        {
            get
            {
                return this.harqProcess;
            }
            internal set
            {
                this.harqProcess = value;
            }
        }
        public byte IrVersionNumber
        {
            get
            {
                return this.irVersionNumber;
            }
            internal set
            {
                this.irVersionNumber = value;
            }
        }
        public byte NewDataIndicator
        {
            get
            {
                return this.newDataIndicator;
            }
            internal set
            {
                this.newDataIndicator = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SubSfn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.HsScchFirstChannelCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.HsScchSecondChannelCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.HsPdschStartChannelCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.HsPdschStopChannelCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Modulation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TimeslotBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TransportBlockSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.HarqProcess = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.IrVersionNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.NewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            cursor.Move(1);
        }        
        private UInt16 subSfn;
        private byte hsScchFirstChannelCode;
        private byte hsScchSecondChannelCode;
        private byte hsPdschStartChannelCode;
        private byte hsPdschStopChannelCode;
        private byte modulation;
        private byte timeslotBitmap;
        private UInt16 transportBlockSize;
        private byte harqProcess;
        private byte irVersionNumber;
        private byte newDataIndicator;
    }
}
