namespace NORRIRA.Decoder.Messages.Caltavel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTaskConfigurationBlockWcdmaScScan
    {
        
        private EnabledBit mMncGalsarenDetection;
        
        private Nullable<EnabledBit> mOptionalLacCellIdDetection;
        
        private EnabledBit mUseFrequencyForWcdmaScan;
        
        private System.UInt16 mScanRate;
        
        private System.UInt16 mReserved1;
        
        private System.UInt16 mReserved2;
        
        private System.UInt32 mChannelFreq;
        
        private System.UInt32 mReserved3;
        
        private System.UInt16 mReserved4;
        
        private System.Int16 mReportThreshold;
        
        private System.Byte mTopN;
        
        private System.SByte mTopNThreshold;
        
        private System.UInt16 mReserved5;
        
        private System.UInt16 mReserved6;
        
        private System.UInt16 mCorrLen;
        
        private System.UInt32 mReserved7;
        
        private IeAsciiString_8bit mReserved;
        
        public EnabledBit MncGalsarenDetection
        {
            get
            {
                return this.mMncGalsarenDetection;
            }
            internal set
            {
                this.mMncGalsarenDetection = value;
            }
        }
        
        public Nullable<EnabledBit> OptionalLacCellIdDetection
        {
            get
            {
                return this.mOptionalLacCellIdDetection;
            }
            internal set
            {
                this.mOptionalLacCellIdDetection = value;
            }
        }
        
        public EnabledBit UseFrequencyForWcdmaScan
        {
            get
            {
                return this.mUseFrequencyForWcdmaScan;
            }
            internal set
            {
                this.mUseFrequencyForWcdmaScan = value;
            }
        }
        
        public System.UInt16 ScanRate
        {
            get
            {
                return this.mScanRate;
            }
            internal set
            {
                this.mScanRate = value;
            }
        }
        
        public System.UInt16 Reserved1
        {
            get
            {
                return this.mReserved1;
            }
            internal set
            {
                this.mReserved1 = value;
            }
        }
        
        public System.UInt16 Reserved2
        {
            get
            {
                return this.mReserved2;
            }
            internal set
            {
                this.mReserved2 = value;
            }
        }
        
        public System.UInt32 ChannelFreq
        {
            get
            {
                return this.mChannelFreq;
            }
            internal set
            {
                this.mChannelFreq = value;
            }
        }
        
        public System.UInt32 Reserved3
        {
            get
            {
                return this.mReserved3;
            }
            internal set
            {
                this.mReserved3 = value;
            }
        }
        
        public System.UInt16 Reserved4
        {
            get
            {
                return this.mReserved4;
            }
            internal set
            {
                this.mReserved4 = value;
            }
        }
        
        public System.Int16 ReportThreshold
        {
            get
            {
                return this.mReportThreshold;
            }
            internal set
            {
                this.mReportThreshold = value;
            }
        }
        
        public System.Byte TopN
        {
            get
            {
                return this.mTopN;
            }
            internal set
            {
                this.mTopN = value;
            }
        }
        
        public System.SByte TopNThreshold
        {
            get
            {
                return this.mTopNThreshold;
            }
            internal set
            {
                this.mTopNThreshold = value;
            }
        }
        
        public System.UInt16 Reserved5
        {
            get
            {
                return this.mReserved5;
            }
            internal set
            {
                this.mReserved5 = value;
            }
        }
        
        public System.UInt16 Reserved6
        {
            get
            {
                return this.mReserved6;
            }
            internal set
            {
                this.mReserved6 = value;
            }
        }
        
        public System.UInt16 CorrLen
        {
            get
            {
                return this.mCorrLen;
            }
            internal set
            {
                this.mCorrLen = value;
            }
        }
        
        public System.UInt32 Reserved7
        {
            get
            {
                return this.mReserved7;
            }
            internal set
            {
                this.mReserved7 = value;
            }
        }
        
        public IeAsciiString_8bit Reserved
        {
            get
            {
                return this.mReserved;
            }
            internal set
            {
                this.mReserved = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Parse IeOptionsBlock
            uint IeOptionsBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] maskBitBuf = new Byte[4];
            maskBitBuf[0] = (byte)((IeOptionsBlock >> 24) & 0xFF);
            maskBitBuf[1] = (byte)((IeOptionsBlock >> 16) & 0xFF);
            maskBitBuf[2] = (byte)((IeOptionsBlock >> 8) & 0xFF);
            maskBitBuf[3] = (byte)(IeOptionsBlock & 0xFF);
            Cursor maskBitCursor = new Cursor<byte>(32, true);
            try
            {
                maskBitCursor.PushBitLimit(32);
                MncGalsarenDetection = (EnabledBit)DataBitConverter.ToUInt32BigEndian(maskBitBuf, maskBitCursor, 1);
                if (MncGalsarenDetection == EnabledBit.Enabled)
                {
                    var tempVal = (EnabledBit)DataBitConverter.ToUInt32BigEndian(maskBitBuf, maskBitCursor, 1);
                    OptionalLacCellIdDetection=new EnabledBit?(tempVal);
                }
                else
                    maskBitCursor.Move(1);
                UseFrequencyForWcdmaScan = (EnabledBit)DataBitConverter.ToUInt32BigEndian(maskBitBuf, maskBitCursor, 1);
            }
            finally
            {
                maskBitCursor.PopBitLimit();
            }
            ScanRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ChannelFreq = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReportThreshold = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (ReportThreshold < -24)
            {
            	context.AddRangeFaultWarning("ReportThreshold", ReportThreshold, "Accepted range is from -24 to 0", (int)cursor.BitPosition - 16, (int)cursor.BitPosition - 1);
            }
            else if (ReportThreshold > 0)
            {
            	context.AddRangeFaultWarning("ReportThreshold", ReportThreshold, "Accepted range is from -24 to 0", (int)cursor.BitPosition - 16, (int)cursor.BitPosition - 1);
            }
            TopN = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            TopNThreshold = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            if (TopNThreshold < 0)
            {
            	context.AddRangeFaultWarning("TopNThreshold", TopNThreshold, "Accepted range is from 0 to 1", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
            }
            Reserved5 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CorrLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (CorrLen < 512 || CorrLen > 4096)
            {
            	context.AddRangeFaultWarning("CorrLen", CorrLen, "Accepted range is from 512 to 4096", (int)cursor.BitPosition - 16, (int)cursor.BitPosition - 1);
            }
            Reserved7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Parse IeAsciiString_8bit
            IeAsciiString_8bit IeAsciiString_8bit = new IeAsciiString_8bit();
            IeAsciiString_8bit.Decode(frame, cursor, context, 12);
            Reserved = IeAsciiString_8bit;
            
        }
        
        public IeTaskConfigurationBlockWcdmaScScan()
        {
        }
    }
}
