#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlPowerConfigurationPart2 {
        
        private UlPowerControlConfigurationAlpha _Alpha;
        
        private sbyte _P0NominalPucch;
        
        private sbyte _RawDeltaPreambleMsg3;
        
        private sbyte _DeltaTfListPucchFormat1;
        
        private byte _DeltaTfListPucchFormat1b;
        
        private sbyte _DeltaTfListPucchFormat2;
        
        private sbyte _DeltaTfListPucchFormat2a;
        
        private sbyte _DeltaTfListPucchFormat2b;
        
        #region Attributes
        public UlPowerControlConfigurationAlpha Alpha {
            get {
                return _Alpha;
            }
            internal set {
                _Alpha = value;
            }
        }
        
        public sbyte P0NominalPucch {
            get {
                return _P0NominalPucch;
            }
            internal set {
                _P0NominalPucch = value;
            }
        }
        
        public sbyte RawDeltaPreambleMsg3 {
            get {
                return _RawDeltaPreambleMsg3;
            }
            internal set {
                _RawDeltaPreambleMsg3 = value;
            }
        }
        
        public sbyte DeltaTfListPucchFormat1 {
            get {
                return _DeltaTfListPucchFormat1;
            }
            internal set {
                _DeltaTfListPucchFormat1 = value;
            }
        }
        
        public byte DeltaTfListPucchFormat1b {
            get {
                return _DeltaTfListPucchFormat1b;
            }
            internal set {
                _DeltaTfListPucchFormat1b = value;
            }
        }
        
        public sbyte DeltaTfListPucchFormat2 {
            get {
                return _DeltaTfListPucchFormat2;
            }
            internal set {
                _DeltaTfListPucchFormat2 = value;
            }
        }
        
        public sbyte DeltaTfListPucchFormat2a {
            get {
                return _DeltaTfListPucchFormat2a;
            }
            internal set {
                _DeltaTfListPucchFormat2a = value;
            }
        }
        
        public sbyte DeltaTfListPucchFormat2b {
            get {
                return _DeltaTfListPucchFormat2b;
            }
            internal set {
                _DeltaTfListPucchFormat2b = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Alpha = ((UlPowerControlConfigurationAlpha)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.P0NominalPucch = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            this.RawDeltaPreambleMsg3 = ((sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 4)));
            this.DeltaTfListPucchFormat1 = ((sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 3)));
            this.DeltaTfListPucchFormat1b = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.DeltaTfListPucchFormat2 = ((sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 3)));
            this.DeltaTfListPucchFormat2a = ((sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 3)));
            this.DeltaTfListPucchFormat2b = ((sbyte)(DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
}

#pragma warning restore 1591
