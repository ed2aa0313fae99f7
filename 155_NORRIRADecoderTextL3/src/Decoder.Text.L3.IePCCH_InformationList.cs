using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePCCH_InformationList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePCCH_InformationList ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemIndex1 = String.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("paging-associatedHspdschInfo", String.Empty);
                
                foreach(NORRIRA.Decoder.Messages.L3.IePCCH_InformationList._sequence_1Element valueSequence in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemIndex1);
                    
                    formatData.BeginIE("hs-pdsch-MidambleConfiguration", IeHS_PDSCH_Midamble_Configuration_TDD128.GetValueText(valueSequence.hs_pdsch_MidambleConfiguration));
                    IeHS_PDSCH_Midamble_Configuration_TDD128.FormatIE(valueSequence.hs_pdsch_MidambleConfiguration, formatData, context);
                    formatData.EndIE();
                    
                    StringBuilder strBitStringTimeslotResourceRelatedInfoBuilder = new StringBuilder();
                    
                    if (valueSequence._BitStringArray_timeslotResourceRelatedInfo!=null)
                    {
                        foreach(byte bitStringBit in valueSequence._BitStringArray_timeslotResourceRelatedInfo)
                        {
                            strBitStringTimeslotResourceRelatedInfoBuilder.Append(String.Format("{0}" ,bitStringBit));
                        }
                    }
                    
                    string strBitStringTimeslotResourceRelatedInfoValue = strBitStringTimeslotResourceRelatedInfoBuilder.ToString();
                    string strItemIndex2 = String.Empty;
                    if(valueSequence._BitStringArray_timeslotResourceRelatedInfo!=null)
                    {
                        formatData.BeginArray("timeslotResourceRelatedInfo", strBitStringTimeslotResourceRelatedInfoValue);
                        
                        foreach(byte bitStringBit in valueSequence._BitStringArray_timeslotResourceRelatedInfo)
                        {    
                            strItemIndex2 = String.Format("{0}" ,bitStringBit);
                            
                            formatData.BeginArrayItem(strItemIndex2);
                            
                            formatData.EndArrayItem();
                        }
                        
                        formatData.EndArray();  
                    }
                    
                    formatData.BeginIE("codeResourceInformation", IeCodeResourceInformation_TDD128.GetValueText(valueSequence.codeResourceInformation));
                    IeCodeResourceInformation_TDD128.FormatIE(valueSequence.codeResourceInformation, formatData, context);
                    formatData.EndIE();
                    
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
            
            formatData.AddField("paging-sub-Channel-size", ie.paging_sub_Channel_size);
            
            string strItemIndex3 = String.Empty;
            
            if (ie._sequence_2 != null)
            {
                formatData.BeginArray("transportBlockSizeList", String.Empty);
                
                foreach(NORRIRA.Decoder.Messages.L3.IeTransportBlockSizeIndex valueSequence in ie._sequence_2)
                {
                    strItemIndex3 = String.Format("{0}" ,valueSequence.TransportBlockSizeIndex);
                    
                    formatData.BeginArrayItem(strItemIndex3);
                    
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePCCH_InformationList ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePCCH_InformationList ie)
        {
            return "PCCH_InformationList";
        }



    }
}
