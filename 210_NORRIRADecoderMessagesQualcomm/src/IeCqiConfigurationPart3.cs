#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCqiConfigurationPart3 {
        
        private ushort _CqiPmiConfigIndex;
        
        #region Attributes
        public ushort CqiPmiConfigIndex {
            get {
                return _CqiPmiConfigIndex;
            }
            internal set {
                _CqiPmiConfigIndex = value;
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.CqiPmiConfigIndex = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
        }
    }
}

#pragma warning restore 1591
