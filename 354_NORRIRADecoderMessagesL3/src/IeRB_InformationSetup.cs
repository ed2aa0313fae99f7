using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeRB_InformationSetup
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_Identity rb_Identity { get; internal set; }
        public IePDCP_Info Optionalpdcp_Info { get; internal set; }
        public IeRLC_InfoChoice rlc_InfoChoice { get; internal set; }
        public IeRB_MappingInfo rb_MappingInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            rb_Identity = new IeRB_Identity();
            rb_Identity.Decode(frame, cursor, context);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalpdcp_Info = new IePDCP_Info();
                Optionalpdcp_Info.Decode(frame, cursor, context);
            }
            rlc_InfoChoice = new IeRLC_InfoChoice();
            rlc_InfoChoice.Decode(frame, cursor, context);
            rb_MappingInfo = new IeRB_MappingInfo();
            rb_MappingInfo.Decode(frame, cursor, context);
        }
    }
}
