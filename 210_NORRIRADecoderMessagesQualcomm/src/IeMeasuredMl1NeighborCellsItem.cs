using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
  	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasuredMl1NeighborCellsItem
	{
    
        TagVersion4 _OptionalVersion4;
        /// <summary>
        /// 
        /// </summary>        
        public TagVersion4 OptionalVersion4 {
          get {
            return _OptionalVersion4;
          }
          internal set { _OptionalVersion4 = value;}
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version, byte _3GppStandardsVersion) 
        {
            if (Version == 4) {
                var tag = new TagVersion4();
                tag.Decode(frame, cursor, context, _3GppStandardsVersion);
                OptionalVersion4 = tag;
            }
        }
        [Serializable]
  	    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagVersion4
        {
            ushort _PhyCellId;
            /// <summary>
            /// 
            /// </summary>        
            public ushort PhyCellId {
              get {
                return _PhyCellId;
              }
              internal set { _PhyCellId = value;}
            }
            double _MeasuredRssi_dBm;
            /// <summary>
            /// 
            /// </summary>        
            public double MeasuredRssi_dBm {
              get {
                return _MeasuredRssi_dBm;
              }
              internal set { _MeasuredRssi_dBm = value;}
            }
            double _MeasuredRsrp_dBm;
            /// <summary>
            /// 
            /// </summary>        
            public double MeasuredRsrp_dBm {
              get {
                return _MeasuredRsrp_dBm;
              }
              internal set { _MeasuredRsrp_dBm = value;}
            }
            double _AverageRsrp_dBm;
            /// <summary>
            /// 
            /// </summary>        
            public double AverageRsrp_dBm {
              get {
                return _AverageRsrp_dBm;
              }
              internal set { _AverageRsrp_dBm = value;}
            }
            double _MeasuredRsrq_dB;
            /// <summary>
            /// 
            /// </summary>        
            public double MeasuredRsrq_dB {
              get {
                return _MeasuredRsrq_dB;
              }
              internal set { _MeasuredRsrq_dB = value;}
            }
            double _AverageRsrq_dB;
            /// <summary>
            /// 
            /// </summary>        
            public double AverageRsrq_dB {
              get {
                return _AverageRsrq_dB;
              }
              internal set { _AverageRsrq_dB = value;}
            }
            byte _Srxlev;
            /// <summary>
            /// 
            /// </summary>        
            public byte Srxlev {
              get {
                return _Srxlev;
              }
              internal set { _Srxlev = value;}
            }
            ushort _FreqOffset;
            /// <summary>
            /// 
            /// </summary>        
            public ushort FreqOffset {
              get {
                return _FreqOffset;
              }
              internal set { _FreqOffset = value;}
            }
            ushort _Antenna0FrameOffset;
            /// <summary>
            /// 
            /// </summary>        
            public ushort Antenna0FrameOffset {
              get {
                return _Antenna0FrameOffset;
              }
              internal set { _Antenna0FrameOffset = value;}
            }
            uint _Antenna0SampleOffset;
            /// <summary>
            /// 
            /// </summary>        
            public uint Antenna0SampleOffset {
              get {
                return _Antenna0SampleOffset;
              }
              internal set { _Antenna0SampleOffset = value;}
            }
            ushort _Antenna1FrameOffset;
            /// <summary>
            /// 
            /// </summary>        
            public ushort Antenna1FrameOffset {
              get {
                return _Antenna1FrameOffset;
              }
              internal set { _Antenna1FrameOffset = value;}
            }
            uint _Antenna1SampleOffset;
            /// <summary>
            /// 
            /// </summary>        
            public uint Antenna1SampleOffset {
              get {
                return _Antenna1SampleOffset;
              }
              internal set { _Antenna1SampleOffset = value;}
            }
            TagRel9 _OptionalRel9;
            /// <summary>
            /// 
            /// </summary>        
            public TagRel9 OptionalRel9 {
              get {
                return _OptionalRel9;
              }
              internal set { _OptionalRel9 = value;}
            }
            static Func<ushort,double> __MeasuredRssiDecoder;
            static Func<ushort,double> __MeasuredRsrpDecoder;
            static Func<ushort,double> __AverageRsrpDecoder;
            static Func<ushort,double> __MeasuredRsrqDecoder;
            static Func<ushort,double> __AverageRsrqDecoder;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte _3GppStandardsVersion) 
            {
                var flagsWithoutFreqOffsetPlusV4Bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] array2 = new byte[4];
                var bitReader = new ReverseCursor(32, true);
                array2[0] = (byte)((flagsWithoutFreqOffsetPlusV4Bits >> 24) & 0xFF);
                array2[1] = (byte)((flagsWithoutFreqOffsetPlusV4Bits >> 16) & 0xFF);
                array2[2] = (byte)((flagsWithoutFreqOffsetPlusV4Bits >> 8) & 0xFF);
                array2[3] = (byte)((flagsWithoutFreqOffsetPlusV4Bits >> 0) & 0xFF);
                PhyCellId = (ushort) DataBitConverter.ToUInt32BigEndian(array2, bitReader, 9);
                if (__MeasuredRssiDecoder == null) {
                    __MeasuredRssiDecoder = (x) => x/16.0 - 110.0;
                }
                Func<ushort,double> __MeasuredRssiDecoderLocal2 = __MeasuredRssiDecoder;
                MeasuredRssi_dBm = __MeasuredRssiDecoderLocal2((ushort) DataBitConverter.ToUInt32BigEndian(array2, bitReader, 11));
                if (__MeasuredRsrpDecoder == null) {
                    __MeasuredRsrpDecoder = (x) => x/16.0 - 180.0;
                }
                Func<ushort,double> __MeasuredRsrpDecoderLocal2 = __MeasuredRsrpDecoder;
                MeasuredRsrp_dBm = __MeasuredRsrpDecoderLocal2((ushort) DataBitConverter.ToUInt32BigEndian(array2, bitReader, 12));
                var averageRsrpBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var array3 = new byte[4];
                var bitReader3 = new ReverseCursor(32, true);
                array3[0] = (byte)((averageRsrpBits >> 24) & 0xFF);
                array3[1] = (byte)((averageRsrpBits >> 16) & 0xFF);
                array3[2] = (byte)((averageRsrpBits >> 8) & 0xFF);
                array3[3] = (byte)((averageRsrpBits >> 0) & 0xFF);
                bitReader3.Move(12);
                if (__AverageRsrpDecoder == null) {
                    __AverageRsrpDecoder = (x) => x/16.0 - 180.0;
                }
                Func<ushort,double> __AverageRsrpDecoderLocal2 = __AverageRsrpDecoder;
                AverageRsrp_dBm = __AverageRsrpDecoderLocal2((ushort) DataBitConverter.ToUInt32BigEndian(array3, bitReader3, 12));
                bitReader3.Move(8);
                var measuredRsrqBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var array5 = new byte[4];
                var bitReader5 = new ReverseCursor(32, true);
                array5[0] = (byte)((measuredRsrqBits >> 24) & 0xFF);
                array5[1] = (byte)((measuredRsrqBits >> 16) & 0xFF);
                array5[2] = (byte)((measuredRsrqBits >> 8) & 0xFF);
                array5[3] = (byte)((measuredRsrqBits >> 0) & 0xFF);
                bitReader5.Move(12);
                if (__MeasuredRsrqDecoder == null) {
                    __MeasuredRsrqDecoder = (x) => x/16.0 - 30.0;
                }
                Func<ushort,double> __MeasuredRsrqDecoderLocal2 = __MeasuredRsrqDecoder;
                MeasuredRsrq_dB = __MeasuredRsrqDecoderLocal2((ushort) DataBitConverter.ToUInt32BigEndian(array5, bitReader5, 10));
                bitReader5.Move(10);
                var averageRsrqBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var array6 = new byte[4];
                var bitReader6 = new ReverseCursor(32, true);
                array6[0] = (byte)((averageRsrqBits >> 24) & 0xFF);
                array6[1] = (byte)((averageRsrqBits >> 16) & 0xFF);
                array6[2] = (byte)((averageRsrqBits >> 8) & 0xFF);
                array6[3] = (byte)((averageRsrqBits >> 0) & 0xFF);
                if (__AverageRsrqDecoder == null) {
                    __AverageRsrqDecoder = (x) => x/16.0 - 30.0;
                }
                Func<ushort,double> __AverageRsrqDecoderLocal2 = __AverageRsrqDecoder;
                AverageRsrq_dB = __AverageRsrqDecoderLocal2((ushort) DataBitConverter.ToUInt32BigEndian(array6, bitReader6, 10));
                bitReader6.Move(10);
                Srxlev = (byte) DataBitConverter.ToUInt32BigEndian(array6, bitReader6, 7);
                bitReader6.Move(5);
                FreqOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(16);
                var rxQualitySampleMeasureFlagsWithoutAgcPlusV4Bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var array = new byte[4];
                var bitReader2 = new ReverseCursor(32, true);
                array[0] = (byte)((rxQualitySampleMeasureFlagsWithoutAgcPlusV4Bits >> 24) & 0xFF);
                array[1] = (byte)((rxQualitySampleMeasureFlagsWithoutAgcPlusV4Bits >> 16) & 0xFF);
                array[2] = (byte)((rxQualitySampleMeasureFlagsWithoutAgcPlusV4Bits >> 8) & 0xFF);
                array[3] = (byte)((rxQualitySampleMeasureFlagsWithoutAgcPlusV4Bits >> 0) & 0xFF);
                Antenna0FrameOffset = (ushort) DataBitConverter.ToUInt32BigEndian(array, bitReader2, 11);
                Antenna0SampleOffset = DataBitConverter.ToUInt32BigEndian(array, bitReader2, 19);
                bitReader2.Move(2);
                var agc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                var array4 = new byte[4];
                var bitReader4 = new ReverseCursor(32, true);
                array4[0] = (byte)((agc >> 24) & 0xFF);
                array4[1] = (byte)((agc >> 16) & 0xFF);
                array4[2] = (byte)((agc >> 8) & 0xFF);
                array4[3] = (byte)((agc >> 0) & 0xFF);
                Antenna1FrameOffset = (ushort) DataBitConverter.ToUInt32BigEndian(array4, bitReader4, 11);
                Antenna1SampleOffset = DataBitConverter.ToUInt32BigEndian(array4, bitReader4, 19);
                bitReader4.Move(2);
                if (_3GppStandardsVersion > 0) {
                    var tag = new TagRel9();
                    tag.Decode(frame, cursor, context);
                    OptionalRel9 = tag;
                }
            }
            /// <summary>
            /// 
            /// </summary>
            
            public TagVersion4 () {
            }
        	[Serializable]
      	    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    	    public class TagRel9
            {
                byte _Squal;
                /// <summary>
                /// 
                /// </summary>        
                public byte Squal {
                  get {
                    return _Squal;
                  }
                  internal set {
                    _Squal = value;
                  }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
                {
                    var array2 = new byte[4];
                    var bitReader = new ReverseCursor(32, true);
                    var flagsWithoutFreqOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    
                    array2[0] = (byte)((flagsWithoutFreqOffset >> 24) & 0xFF);
                    array2[1] = (byte)((flagsWithoutFreqOffset >> 16) & 0xFF);
                    array2[2] = (byte)((flagsWithoutFreqOffset >> 8) & 0xFF);
                    array2[3] = (byte)((flagsWithoutFreqOffset >> 0) & 0xFF);
                    Squal = (byte) DataBitConverter.ToUInt32BigEndian(array2, bitReader, 7);
                    bitReader.Move(25);
                }
            }
        }
    }
}
