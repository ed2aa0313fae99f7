using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeHandoverToGANCommand
    {
        public IeGatL3Message L3Message { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGatL3Message L3Message_tmp = new IeGatL3Message();
            L3Message_tmp.Decode(frame, cursor, context);
            L3Message = L3Message_tmp;
        }
    }
}
