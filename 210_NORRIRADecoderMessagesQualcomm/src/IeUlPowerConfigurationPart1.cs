#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlPowerConfigurationPart1 {
        
        private sbyte _P0NominalPusch;
        
        #region Attributes
        public sbyte P0NominalPusch {
            get {
                return _P0NominalPusch;
            }
            internal set {
                _P0NominalPusch = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.P0NominalPusch = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}

#pragma warning restore 1591
