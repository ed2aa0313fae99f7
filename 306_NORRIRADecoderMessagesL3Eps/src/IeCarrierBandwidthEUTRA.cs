using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCarrierBandwidthEUTRA
    {
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private byte m_dl_Bandwidth;
        private Tagul_Bandwidth m_Optionalul_Bandwidth;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get{ return m_bitmapOfOptionalFlags; }
            internal set { m_bitmapOfOptionalFlags = value; }
        }

        public byte dl_Bandwidth
        {
            get{ return m_dl_Bandwidth; }
            internal set { m_dl_Bandwidth = value; }
        }

        public Tagul_Bandwidth Optionalul_Bandwidth
        {
            get{ return m_Optionalul_Bandwidth; }
            internal set { m_Optionalul_Bandwidth = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            dl_Bandwidth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagul_Bandwidth Optionalul_Bandwidth = new Tagul_Bandwidth();
                Optionalul_Bandwidth.Decode(frame, cursor, context);
                this.Optionalul_Bandwidth = Optionalul_Bandwidth;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagul_Bandwidth
        {
            private byte m_ul_Bandwidth;

            public byte ul_Bandwidth
            {
                get{ return m_ul_Bandwidth; }
                internal set { m_ul_Bandwidth = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ul_Bandwidth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
    }
}
