using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePSI3ter_Wrapper
    {
        public IePSI3ter_Contents contents
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int bitsLeftInContainer = cursor.BitsLeft;
            int bitsInOctet = 30;
            FrameCursorPair tuple = NORRIRA.Decoder.Messages.SharedUtility.Utility.CopyAndZeroPadDataFrame(frame, cursor, bitsLeftInContainer, bitsInOctet * 8);
            IePSI3ter_Contents element = new IePSI3ter_Contents();
            element.Decode(tuple.Frame, tuple.Cursor, context);
            contents = element;
        }
    }
}
