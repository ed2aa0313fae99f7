namespace NORRIRA.Decoder.Messages.Caltavel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTaskConfigurationBlockSpectrumScan
    {
        
        private System.UInt32 mOptions;
        
        private System.UInt16 mScanRate;
        
        private ResolutionBandwidthSettings mResBandwidth;
        
        private System.UInt16 mReserved1;
        
        private System.UInt32 mStartFrequency;
        
        private System.UInt32 mStopFrequency;
        
        private System.UInt16 mReserved2;
        
        private System.Int16 mReserved3;
        
        private System.Byte mReserved4;
        
        private System.SByte mReserved5;
        
        private System.UInt16 mReserved6;
        
        private System.UInt16 mReserved7;
        
        private System.UInt16 mReserved8;
        
        private System.UInt32 mReserved9;
        
        private IeAsciiString_8bit mReserved;
        
        public System.UInt32 Options
        {
            get
            {
                return this.mOptions;
            }
            internal set
            {
                this.mOptions = value;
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
        
        public ResolutionBandwidthSettings ResBandwidth
        {
            get
            {
                return this.mResBandwidth;
            }
            internal set
            {
                this.mResBandwidth = value;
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
        
        public System.UInt32 StartFrequency
        {
            get
            {
                return this.mStartFrequency;
            }
            internal set
            {
                this.mStartFrequency = value;
            }
        }
        
        public System.UInt32 StopFrequency
        {
            get
            {
                return this.mStopFrequency;
            }
            internal set
            {
                this.mStopFrequency = value;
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
        
        public System.Int16 Reserved3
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
        
        public System.Byte Reserved4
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
        
        public System.SByte Reserved5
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
        
        public System.UInt16 Reserved7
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
        
        public System.UInt16 Reserved8
        {
            get
            {
                return this.mReserved8;
            }
            internal set
            {
                this.mReserved8 = value;
            }
        }
        
        public System.UInt32 Reserved9
        {
            get
            {
                return this.mReserved9;
            }
            internal set
            {
                this.mReserved9 = value;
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
            Options = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            ScanRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ResBandwidth = (ResolutionBandwidthSettings)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            Reserved1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            StartFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            StopFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved3 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Reserved4 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Reserved5 = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
            Reserved6 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved7 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved8 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Reserved9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Parse IeAsciiString_8bit
            IeAsciiString_8bit IeAsciiString_8bit = new IeAsciiString_8bit();
            IeAsciiString_8bit.Decode(frame, cursor, context, 12);
            Reserved = IeAsciiString_8bit;
            
        }
        
        public IeTaskConfigurationBlockSpectrumScan()
        {
        }
    }
}
