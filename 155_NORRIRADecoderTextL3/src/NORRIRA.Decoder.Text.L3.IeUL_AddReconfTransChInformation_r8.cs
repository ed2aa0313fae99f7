using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_AddReconfTransChInformation_r8
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            string strChoice2 = String.Empty;
            
            if (ie._choice_2 == 0)
            {
                strChoice2 = "dch-usch";
            }
            else if (ie._choice_2 == 1)
            {
                strChoice2 = "e-dch";
            }
            else
            {
                strChoice2 = "ERROR Unknown choice";
            }
            
            formatData.AddField("UL-AddReconfTransChInformation-r8", strChoice2);
            
            if (ie.Optionaldch_usch != null)
            {
				string valuePair3 = String.Empty;
				valuePair3 = String.Format("{0}", L3.Tables.UL_TrCH_TypeTable.Lookup(ie.Optionaldch_usch.ul_TransportChannelType));
				formatData.AddField("ul-TransportChannelType", valuePair3);
                
                formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.Optionaldch_usch.transportChannelIdentity));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldch_usch.transportChannelIdentity, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("transportFormatSet", IeTransportFormatSet.GetValueText(ie.Optionaldch_usch.transportFormatSet));
                IeTransportFormatSet.FormatIE(ie.Optionaldch_usch.transportFormatSet, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionale_dch != null)
            {
                if (ie.Optionale_dch.Optionalul_MAC_HeaderType != null)
                {
                    formatData.BeginIE("ul-MAC-HeaderType: mac-iis", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionale_dch.Optionalul_MAC_HeaderType));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionale_dch.Optionalul_MAC_HeaderType, formatData, context);
                    formatData.EndIE();
                }
                
                string strChoice4 = String.Empty;
            
                if (ie.Optionale_dch._choice_4 == 0)
                {
                    strChoice4 = "fdd";
                }
                else if (ie.Optionale_dch._choice_4 == 1)
                {
                    strChoice4 = "tdd";
                }
                else
                {
                    strChoice4 = "ERROR Unknown choice";
                }
                
                formatData.AddField("modeSpecific", strChoice4);
                
                E_DCH_TTI? oe_dch_fddttiValue = ie.Optionale_dch.Optionalfddtti;
                
                if (oe_dch_fddttiValue.HasValue)
                {
					string valuePair5 = String.Empty;
					valuePair5 = String.Format("{0}", L3.Tables.E_DCH_TTITable.Lookup(ie.Optionale_dch.Optionalfddtti.Value));
					formatData.AddField("tti", valuePair5);
                }
                
                string valuePair7 = String.Empty;
                if (ie.Optionale_dch.harq_Info == 0)
                {
                    valuePair7 = "rv0"; //rv0(0)
                }
                else if (ie.Optionale_dch.harq_Info == 1)
                {
                    valuePair7 = "rvtable"; //rvtable(1)
                }
                else
                {
                    valuePair7 = "ERROR Unknown enum";
                }
                
                formatData.AddField("harq-Info", valuePair7);
                
                if (ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList != null)
                {
                    formatData.BeginIE("addReconf-MAC-d-FlowList", IeE_DCH_AddReconf_MAC_d_FlowList_r7.GetValueText(ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList));
                    IeE_DCH_AddReconf_MAC_d_FlowList_r7.FormatIE(ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList, formatData, context);
                    formatData.EndIE();
                }
                
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r8 ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r8 ie)
        {
            return "UL_AddReconfTransChInformation_r8";
        }



    }
}
