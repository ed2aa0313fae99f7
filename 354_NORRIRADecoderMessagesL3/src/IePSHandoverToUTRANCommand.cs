using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IePSHandoverToUTRANCommand
    {
        public IeRlcMacMessage msg { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRlcMacMessage msg_tmp = new IeRlcMacMessage();
            msg_tmp.Decode(frame, cursor, context);
            msg = msg_tmp;
        }
    }
}
