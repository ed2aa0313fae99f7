using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeEPDU {
        private IeEPDU_Identifier _ePDU_Identifier;
        private IeEPDU_Body _ePDU_Body;
        
        public IeEPDU_Identifier ePDU_Identifier {
            get {
                return _ePDU_Identifier;
            }
            internal set {
                _ePDU_Identifier = value;
            }
        }
        
        public IeEPDU_Body ePDU_Body {
            get {
                return _ePDU_Body;
            }
            internal set {
                _ePDU_Body = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeEPDU_Identifier ePDU_Identifier_temp = new IeEPDU_Identifier();
            ePDU_Identifier_temp.Decode(frame, cursor, context);
            ePDU_Identifier = ePDU_Identifier_temp;
            IeEPDU_Body ePDU_Body_temp = new IeEPDU_Body();
            ePDU_Body_temp.Decode(frame, cursor, context);
            ePDU_Body = ePDU_Body_temp;
        }
    }
}
