using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRB_InformationSetup_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRB_Identity rb_Identity { get; internal set; }
        public IePDCP_Info_r4 Optionalpdcp_Info { get; internal set; }
        public IeRLC_InfoChoice_r7 rlc_InfoChoice { get; internal set; }
        public IeRB_MappingInfo_r7 rb_MappingInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeRB_Identity ieRB_Identity = new IeRB_Identity();
            ieRB_Identity.Decode(frame, cursor, context);
            this.rb_Identity = ieRB_Identity;
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePDCP_Info_r4 Optionalpdcp_Info = new IePDCP_Info_r4();
                Optionalpdcp_Info.Decode(frame, cursor, context);
                this.Optionalpdcp_Info = Optionalpdcp_Info;
            }
            IeRLC_InfoChoice_r7 ieRLC_InfoChoice_r = new IeRLC_InfoChoice_r7();
            ieRLC_InfoChoice_r.Decode(frame, cursor, context);
            this.rlc_InfoChoice = ieRLC_InfoChoice_r;
            IeRB_MappingInfo_r7 ieRB_MappingInfo_r = new IeRB_MappingInfo_r7();
            ieRB_MappingInfo_r.Decode(frame, cursor, context);
            this.rb_MappingInfo = ieRB_MappingInfo_r;
        }
    }
}
