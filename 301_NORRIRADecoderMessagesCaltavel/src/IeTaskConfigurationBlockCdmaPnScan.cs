using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTaskConfigurationBlockCdmaPnScan
    {
        private UInt32 cv;

        private UInt16 cw;

        private UInt16 cx;

        private UInt16 cy;

        private UInt32 cz;

        private UInt32 da;

        private UInt16 db;

        private Int16 dc;

        private Byte dd;

        private SByte de;

        private UInt16 df;

        private UInt16 dg;

        private UInt16 dh;

        private UInt32 di;

        private IeAsciiString_8bit dj;

        public UInt32 Options
        {
            get
            {
                return cv;
            }

            internal set
            {
                cv = value;
            }
        }

        public UInt16 ScanRate
        {
            get
            {
                return cw;
            }

            internal set
            {
                cw = value;
            }
        }

        public UInt16 Reserved1
        {
            get
            {
                return cx;
            }

            internal set
            {
                cx = value;
            }
        }

        public UInt16 Reserved2
        {
            get
            {
                return cy;
            }

            internal set
            {
                cy = value;
            }
        }

        public UInt32 Channel
        {
            get
            {
                return cz;
            }

            internal set
            {
                cz = value;
            }
        }

        public UInt32 Reserved3
        {
            get
            {
                return da;
            }

            internal set
            {
                da = value;
            }
        }

        public UInt16 Reserved4
        {
            get
            {
                return db;
            }

            internal set
            {
                db = value;
            }
        }

        public Int16 ReportThreshold
        {
            get
            {
                return dc;
            }

            internal set
            {
                dc = value;
            }
        }

        public Byte TopN
        {
            get
            {
                return dd;
            }

            internal set
            {
                dd = value;
            }
        }

        public SByte Reserved5
        {
            get
            {
                return de;
            }

            internal set
            {
                de = value;
            }
        }

        public UInt16 Open
        {
            get
            {
                return df;
            }

            internal set
            {
                df = value;
            }
        }

        public UInt16 PnIncrement
        {
            get
            {
                return dg;
            }

            internal set
            {
                dg = value;
            }
        }

        public UInt16 CorrLen
        {
            get
            {
                return dh;
            }

            internal set
            {
                dh = value;
            }
        }

        public UInt32 Reserved6
        {
            get
            {
                return di;
            }

            internal set
            {
                di = value;
            }
        }

        public IeAsciiString_8bit Reserved
        {
            get
            {
                return dj;
            }

            internal set
            {
                dj = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Options = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ScanRate = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Reserved1 = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Reserved2 = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Channel = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Reserved3 = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Reserved4 = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ReportThreshold = (Int16)DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (((this.ReportThreshold < -24) || (this.ReportThreshold > 0)))
            {
                context.AddRangeFaultWarning("Information Element: ReportThreshold contain an invalid value.", this.ReportThreshold, "Valid range is between -24 and 0", cursor.BitPosition - (16), cursor.BitPosition - (1));
            }
            this.TopN = (Byte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if ((this.TopN > 32))
            {
                context.AddRangeFaultWarning("Information Element: TopN contain an invalid value.", this.TopN, "Valid range is between 0 and 32", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.Reserved5 = (SByte)DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            this.Open = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PnIncrement = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CorrLen = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (((this.CorrLen < 512) 
                        || (this.CorrLen > 2048)))
            {
                context.AddRangeFaultWarning("Information Element: CorrLen contain an invalid value.", this.CorrLen, "Valid range is between 512 and 2048", cursor.BitPosition - (16), cursor.BitPosition - (1));
            }
            this.Reserved6 = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeAsciiString_8bit reserved = new IeAsciiString_8bit();
            reserved.Decode(frame, cursor, context, 12);
            this.Reserved = reserved;
        }
    }
}
