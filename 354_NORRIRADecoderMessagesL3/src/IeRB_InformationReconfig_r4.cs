using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRB_InformationReconfig_r4    
    {
        # region properties 

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeRB_Identity rb_Identity { get; internal set;}
        public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set;}
        public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set;}
        public IeRLC_Info Optionalrlc_Info { get; internal set;}
        public IeRB_MappingInfo Optionalrb_MappingInfo { get; internal set;}
        public RB_StopContinue? Optionalrb_StopContinue { get; internal set;}
        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,5);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeRB_Identity rb_Identity = new IeRB_Identity();
            rb_Identity.Decode(frame, cursor, context);
            this.rb_Identity = rb_Identity;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePDCP_InfoReconfig_r4 optionalpdcp_Info = new IePDCP_InfoReconfig_r4();
                optionalpdcp_Info.Decode(frame, cursor, context);
                Optionalpdcp_Info = optionalpdcp_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePDCP_SN_Info optionalpdcp_SN_Info = new IePDCP_SN_Info();
                optionalpdcp_SN_Info.Decode(frame, cursor, context);
                Optionalpdcp_SN_Info = optionalpdcp_SN_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRLC_Info optionalrlc_Info = new IeRLC_Info();
                optionalrlc_Info.Decode(frame, cursor, context);
                Optionalrlc_Info = optionalrlc_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeRB_MappingInfo optionalrb_MappingInfo = new IeRB_MappingInfo();
                optionalrb_MappingInfo.Decode(frame, cursor, context);
                Optionalrb_MappingInfo = optionalrb_MappingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int	optionalrb_StopContinue= (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1); 
                this.Optionalrb_StopContinue = (RB_StopContinue) optionalrb_StopContinue;
            }
        }

    }
}
