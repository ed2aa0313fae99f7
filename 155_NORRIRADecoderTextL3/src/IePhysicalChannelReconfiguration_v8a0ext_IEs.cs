using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IePhysicalChannelReconfiguration_v8a0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v8a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null) 
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8_ext2.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                IeDL_HSPDSCH_Information_r8_ext2.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v8a0ext_IEs ie)
        {
            return string.Empty;

        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_v8a0ext_IEs ie)
       { 
            return @"PhysicalChannelReconfiguration_v8a0ext_IEs";
       }
    }
}
