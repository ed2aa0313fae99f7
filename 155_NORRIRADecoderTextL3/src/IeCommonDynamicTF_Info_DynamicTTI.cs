using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonDynamicTF_Info_DynamicTTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info_DynamicTTI ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpcommonTDD_Choice = string.Empty;
            
            if (ie._choice_2 == 0)
            {
                tmpcommonTDD_Choice = "bitModeRLC-SizeInfo";
            }
            else if (ie._choice_2 == 1)
            {
                tmpcommonTDD_Choice = "octetModeRLC-SizeInfoType1";
            }
            else
            {
                tmpcommonTDD_Choice = "ERROR Unknown choice";
            }

            formatData.AddField("commonTDD-Choice", tmpcommonTDD_Choice);
            
            if (ie.OptionalbitModeRLC_SizeInfo != null)
            {
                formatData.BeginIE("bitModeRLC-SizeInfo", IeBitModeRLC_SizeInfo.GetValueText(ie.OptionalbitModeRLC_SizeInfo));
                IeBitModeRLC_SizeInfo.FormatIE(ie.OptionalbitModeRLC_SizeInfo, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionaloctetModeRLC_SizeInfoType1 != null)
            {
                formatData.BeginIE("octetModeRLC-SizeInfoType1", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.OptionaloctetModeRLC_SizeInfoType1));
                IeOctetModeRLC_SizeInfoType1.FormatIE(ie.OptionaloctetModeRLC_SizeInfoType1, formatData, context);
                formatData.EndIE();
            }
            
            formatData.BeginIE("numberOfTbSizeAndTTIList", IeNumberOfTbSizeAndTTIList.GetValueText(ie.numberOfTbSizeAndTTIList));
            IeNumberOfTbSizeAndTTIList.FormatIE(ie.numberOfTbSizeAndTTIList, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("logicalChannelList", IeLogicalChannelList.GetValueText(ie.logicalChannelList));
            IeLogicalChannelList.FormatIE(ie.logicalChannelList, formatData, context);
            formatData.EndIE();
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info_DynamicTTI ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info_DynamicTTI ie)
        {
            return "CommonDynamicTF_Info_DynamicTTI";
        }
    }
}
