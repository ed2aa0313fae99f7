namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <generated>
    /// Encoder generated source code
    /// </generated>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTvpEgprsPdchHeader2UL
    {
        private System.Byte tfi1;
        private System.Byte countdownValue;
        private System.Byte si;
        private System.Byte r;
        private System.Byte bsn1Part1;
        private System.Byte tfi2;
        private System.Byte cps1;
        private System.Byte bsn1Part2;
        private System.Byte spare1;
        private System.Byte pi;
        private System.Byte rsb;
        private System.Byte cps2;
        private System.Byte spare2;

        public System.Byte TFI_1
        {
            get
            {
                return tfi1;
            }
            internal set { tfi1 = value; }
        }

        public System.Byte CountdownValue
        {
            get
            {
                return countdownValue;
            }
            internal set { countdownValue = value; }
        }

        public System.Byte SI
        {
            get
            {
                return si;
            }
            internal set { si = value; }
        }

        public System.Byte R
        {
            get
            {
                return r;
            }
            internal set { r = value; }
        }

        public System.Byte BSN1_1
        {
            get
            {
                return bsn1Part1;
            }
            internal set { bsn1Part1 = value; }
        }

        public System.Byte TFI_2
        {
            get
            {
                return tfi2;
            }
            internal set { tfi2 = value; }
        }

        public System.Byte CPS_1
        {
            get
            {
                return cps1;
            }
            internal set { cps1 = value; }
        }

        public System.Byte BSN1_2
        {
            get
            {
                return bsn1Part2;
            }
            internal set { bsn1Part2 = value; }
        }

        public System.Byte Spare_1
        {
            get
            {
                return spare1;
            }
            internal set { spare1 = value; }
        }

        public System.Byte PI
        {
            get
            {
                return pi;
            }
            internal set { pi = value; }
        }

        public System.Byte RSB
        {
            get
            {
                return rsb;
            }
            internal set { rsb = value; }
        }

        public System.Byte CPS_2
        {
            get
            {
                return cps2;
            }
            internal set { cps2 = value; }
        }

        public System.Byte Spare_2
        {
            get
            {
                return spare2;
            }
            internal set { spare2 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TFI_1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            CountdownValue = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            SI = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            R = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            BSN1_1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            TFI_2 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            CPS_1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            BSN1_2 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            Spare_1 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            PI = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            RSB = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            CPS_2 = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            Spare_2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
