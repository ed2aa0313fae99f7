using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRlcHeader
    {
        public IeAmdPdu OptionalamdPdu
        {
            get;
            internal set;
        }
        public IeUmdPdu OptionalumdPdu
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context,Byte RadioBearerMode,Byte SnLength)
        {
            
            if(RadioBearerMode == 1)

            {
                IeAmdPdu OptionalamdPduLocal = new IeAmdPdu(); OptionalamdPduLocal.Decode(frame, cursor, context); OptionalamdPdu = OptionalamdPduLocal;return ;
            }
            IeUmdPdu OptionalumdPduLocal = new IeUmdPdu(); OptionalumdPduLocal.Decode(frame, cursor, context, SnLength); OptionalumdPdu = OptionalumdPduLocal;return ;
            }
    }

}
