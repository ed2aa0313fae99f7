using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRB_InformationReconfig_r11
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationReconfig_r11
    {
        /// <summary>
        /// Gets a bitmap of the optional or default fields this IE has.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeRB_Identity rb_Identity { get; internal set; }

        public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set; }

        public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }

        public IeRLC_Info_r11 Optionalrlc_Info { get; internal set; }

        public IeRB_MappingInfo_r8 Optionalrb_MappingInfo { get; internal set; }

        public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap le_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            le_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = le_BitmapOfOptionalFlags;
    
            IeRB_Identity le_rb_Identity = new IeRB_Identity();
            le_rb_Identity.Decode(frame, cursor, context);
            this.rb_Identity = le_rb_Identity;
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePDCP_InfoReconfig_r4 le_Optionalpdcp_Info = new IePDCP_InfoReconfig_r4();
                le_Optionalpdcp_Info.Decode(frame, cursor, context);
                this.Optionalpdcp_Info = le_Optionalpdcp_Info;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePDCP_SN_Info le_Optionalpdcp_SN_Info = new IePDCP_SN_Info();
                le_Optionalpdcp_SN_Info.Decode(frame, cursor, context);
                this.Optionalpdcp_SN_Info = le_Optionalpdcp_SN_Info;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeRLC_Info_r11 le_Optionalrlc_Info = new IeRLC_Info_r11();
                le_Optionalrlc_Info.Decode(frame, cursor, context);
                this.Optionalrlc_Info = le_Optionalrlc_Info;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeRB_MappingInfo_r8 le_Optionalrb_MappingInfo = new IeRB_MappingInfo_r8();
                le_Optionalrb_MappingInfo.Decode(frame, cursor, context);
                this.Optionalrb_MappingInfo = le_Optionalrb_MappingInfo;
            }
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Int32 le_rb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Optionalrb_StopContinue = (RB_StopContinue)le_rb_StopContinue;
            }
        }
    } // class IeRB_InformationReconfig_r11
}
