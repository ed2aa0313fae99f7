using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectionInfo_v1130 
    {
        private IeQ_QualMin_r9 qQualMinWB;
        public IeQ_QualMin_r9 q_QualMinWB_r11
        {
            get
            {
                return this.qQualMinWB;
            }
            internal set
            {
                qQualMinWB = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
 IeQ_QualMin_r9 RHS88B9C469 = new IeQ_QualMin_r9();
 RHS88B9C469.Decode(frame, cursor, context);
 q_QualMinWB_r11 = RHS88B9C469;
        }
    }
}
