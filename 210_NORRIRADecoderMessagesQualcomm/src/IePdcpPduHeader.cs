using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePdcpPduHeader
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagFIVE_BIT
        {
            private IePdcpSrbPdu pdcpSrbPdu_;
            public IePdcpSrbPdu pdcpSrbPdu
            {
                get
                {
                    return this.pdcpSrbPdu_;
                }
                internal set
                {
                    this.pdcpSrbPdu_ = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.pdcpSrbPdu = new IePdcpSrbPdu();
                this.pdcpSrbPdu.Decode(frame,cursor, context);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagOTHER
        {
            private byte DC_;
            private IePdcpControlPdu pdcpControlPdu_;
            private IePdcpDataPdu pdcpDataPdu_;
            public byte DC
            {
                get
                {
                    return this.DC_;
                }
                internal set
                {
                    this.DC_ = value;
                }
            }
            public IePdcpControlPdu OptionalpdcpControlPdu
            {
                get
                {
                    return this.pdcpControlPdu_;
                }
                internal set
                {
                    this.pdcpControlPdu_ = value;
                }
            }
            public IePdcpDataPdu OptionalpdcpDataPdu
            {
                get
                {
                    return this.pdcpDataPdu_;
                }
                internal set
                {
                    this.pdcpDataPdu_ = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SnLength, ushort LoggedBytes)
            {
                this.DC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.DC == 0)
                {
                    this.OptionalpdcpControlPdu = new IePdcpControlPdu();
                    this.OptionalpdcpControlPdu.Decode(frame,cursor, context, LoggedBytes);
                }
                else
                {
                    this.OptionalpdcpDataPdu = new IePdcpDataPdu();
                    this.OptionalpdcpDataPdu.Decode(frame,cursor, context, SnLength);
                }
                } 
        }

        public TagFIVE_BIT OptionalFIVE_BIT
        {
           get
            {
                return this.FIVE_BIT_;
            }
            internal set
            {
                this.FIVE_BIT_ = value;
            }
        }

        public TagOTHER OptionalOTHER
        {
            get
            {
                return this.OTHER_;
            }
            internal set
            {
                this.OTHER_ = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SnLength, ushort LoggedBytes)
        {
            if (SnLength == 5)
            {
                this.OptionalFIVE_BIT = new TagFIVE_BIT();
                OptionalFIVE_BIT.Decode(frame, cursor, context);
            }
            else
            {
                this.OptionalOTHER = new TagOTHER();
                OptionalOTHER.Decode(frame, cursor, context, SnLength, LoggedBytes);
            }
        }
        private TagFIVE_BIT FIVE_BIT_;
        private TagOTHER OTHER_;
        }
   
}
