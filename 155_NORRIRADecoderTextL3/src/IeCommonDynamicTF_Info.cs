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
    public static class IeCommonDynamicTF_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpValue = string.Empty;
            
            if (ie._choice_2 == 0)
            {
                tmpValue = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                tmpValue = "tdd";
            }
            else
            {
                tmpValue = "ERROR Unknown choice";
            }

            formatData.AddField("rlc-Size", tmpValue);
            
            if (ie.OptionalfddoctetModeRLC_SizeInfoType2 != null)
            {
                formatData.BeginIE("octetModeRLC-SizeInfoType2", IeOctetModeRLC_SizeInfoType2.GetValueText(ie.OptionalfddoctetModeRLC_SizeInfoType2));
                IeOctetModeRLC_SizeInfoType2.FormatIE(ie.OptionalfddoctetModeRLC_SizeInfoType2, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaltdd != null)
            {
                string strcommonTDD_Choice = string.Empty;
                

                if (ie.Optionaltdd._choice_4 == 0)
                {
                    strcommonTDD_Choice = "bitModeRLC-SizeInfo";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    strcommonTDD_Choice = "octetModeRLC-SizeInfoType1";
                }
                else
                {
                    strcommonTDD_Choice = "ERROR Unknown choice";
                }

                formatData.AddField("commonTDD-Choice", strcommonTDD_Choice);
                
                if (ie.Optionaltdd.OptionalbitModeRLC_SizeInfo != null)
                {
                    formatData.BeginIE("bitModeRLC-SizeInfo", IeBitModeRLC_SizeInfo.GetValueText(ie.Optionaltdd.OptionalbitModeRLC_SizeInfo));
                    IeBitModeRLC_SizeInfo.FormatIE(ie.Optionaltdd.OptionalbitModeRLC_SizeInfo, formatData, context);
                    formatData.EndIE();
                }
                
                if (ie.Optionaltdd.OptionaloctetModeRLC_SizeInfoType1 != null)
                {
                    formatData.BeginIE("octetModeRLC-SizeInfoType1", IeOctetModeRLC_SizeInfoType1.GetValueText(ie.Optionaltdd.OptionaloctetModeRLC_SizeInfoType1));
                    IeOctetModeRLC_SizeInfoType1.FormatIE(ie.Optionaltdd.OptionaloctetModeRLC_SizeInfoType1, formatData, context);
                    formatData.EndIE();
                }
                
            }
            
            string strnumberOfTbSizeList = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("numberOfTbSizeList", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeNumberOfTransportBlocks sequence_1Elem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strnumberOfTbSizeList);
                    IeNumberOfTransportBlocks.FormatIE(sequence_1Elem, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
            
            
            formatData.BeginIE("logicalChannelList", IeLogicalChannelList.GetValueText(ie.logicalChannelList));
            IeLogicalChannelList.FormatIE(ie.logicalChannelList, formatData, context);
            formatData.EndIE();
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonDynamicTF_Info ie)
        {
            return "CommonDynamicTF_Info";
        }
    }
}
