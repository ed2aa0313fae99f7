using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_WithPDCP_Info
    {
        // Sequence Type Fields
        public IeRB_Identity rb_Identity
        {
            get; internal set;
        }
        
        public IePDCP_SN_Info pdcp_SN_Info
        {
            get; internal set;
        }
        
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRB_Identity containedType = new IeRB_Identity();
            containedType.Decode(frame, cursor, context);
            this.rb_Identity = containedType;
            IePDCP_SN_Info containedType2 = new IePDCP_SN_Info();
            containedType2.Decode(frame, cursor, context);
            this.pdcp_SN_Info = containedType2;
        }
    }
}
