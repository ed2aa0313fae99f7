#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCqiConfigurationPart2 {
        
        private PresentBit _CqiReportingPeriodicPresent;
        
        private CqiFormatIndicator _CqiFormatIndicator;
        
        private byte _NominalPdschRsEpreOffset;
        
        private ushort _CqiPucchResourceIndex;
        
        private EnabledBit _RiConfigEnabled;
        
        private ushort _RiConfigIndex;
        
        private byte _K;
        
        private AllowedBit _SimultaneousAckNackAndCqi;
        
        #region Attributes
        public PresentBit CqiReportingPeriodicPresent {
            get {
                return _CqiReportingPeriodicPresent;
            }
            internal set {
                _CqiReportingPeriodicPresent = value;
            }
        }
        
        public CqiFormatIndicator CqiFormatIndicator {
            get {
                return _CqiFormatIndicator;
            }
            internal set {
                _CqiFormatIndicator = value;
            }
        }
        
        public byte NominalPdschRsEpreOffset {
            get {
                return _NominalPdschRsEpreOffset;
            }
            internal set {
                _NominalPdschRsEpreOffset = value;
            }
        }
        
        public ushort CqiPucchResourceIndex {
            get {
                return _CqiPucchResourceIndex;
            }
            internal set {
                _CqiPucchResourceIndex = value;
            }
        }
        
        public EnabledBit RiConfigEnabled {
            get {
                return _RiConfigEnabled;
            }
            internal set {
                _RiConfigEnabled = value;
            }
        }
        
        public ushort RiConfigIndex {
            get {
                return _RiConfigIndex;
            }
            internal set {
                _RiConfigIndex = value;
            }
        }
        
        public byte K {
            get {
                return _K;
            }
            internal set {
                _K = value;
            }
        }
        
        public AllowedBit SimultaneousAckNackAndCqi {
            get {
                return _SimultaneousAckNackAndCqi;
            }
            internal set {
                _SimultaneousAckNackAndCqi = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.CqiReportingPeriodicPresent = ((PresentBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CqiFormatIndicator = ((CqiFormatIndicator)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.NominalPdschRsEpreOffset = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.CqiPucchResourceIndex = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            this.RiConfigEnabled = ((EnabledBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.RiConfigIndex = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
            this.K = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.SimultaneousAckNackAndCqi = ((AllowedBit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
        }
    }
}

#pragma warning restore 1591
