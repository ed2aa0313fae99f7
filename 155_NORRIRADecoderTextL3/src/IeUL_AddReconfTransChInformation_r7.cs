#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_AddReconfTransChInformation_r7
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r7 ie, FormatData formatData, TextDecoderContext context)
        {

            string description = String.Empty;
            if (ie._choice_2 == 0)
            {
                description = "dch-usch";
            }
            else if (ie._choice_2 == 1)
            {
                description = "e-dch";
            }
            else
            {
                description = "ERROR Unknown choice";
            }

            formatData.AddField("UL-AddReconfTransChInformation-r7", description);
            if (ie.Optionaldch_usch != null)
            {
                string theString = string.Empty;
                theString = String.Format("{0}", UL_TrCH_TypeTable.Lookup(ie.Optionaldch_usch.ul_TransportChannelType));
                formatData.AddField("ul-TransportChannelType", theString);

                formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.Optionaldch_usch.transportChannelIdentity));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldch_usch.transportChannelIdentity, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("transportFormatSet", IeTransportFormatSet.GetValueText(ie.Optionaldch_usch.transportFormatSet));
                IeTransportFormatSet.FormatIE(ie.Optionaldch_usch.transportFormatSet, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch != null)
            {
                string description2 = String.Empty;
                if (ie.Optionale_dch._choice_4 == 0)
                {
                    description2 = "fdd";
                }
                else if (ie.Optionale_dch._choice_4 == 1)
                {
                    description2 = "tdd";
                }
                else
                {
                    description2 = "ERROR Unknown choice";
                }

                formatData.AddField("modeSpecific", description2);
                string theString3 = String.Empty;
				if (ie.Optionale_dch.Optionalfddtti != null)
                {
					theString3 = String.Format("{0}", E_DCH_TTITable.Lookup(ie.Optionale_dch.Optionalfddtti.Value));
					formatData.AddField("tti", theString3);
				}
                // PRUNED  IeE_DCH_AddReconf_TDD tdd

                string theString4 = string.Empty;
                if (ie.Optionale_dch.harq_Info == 0)
                {
                    theString4 = "rv0";
                }
                else if (ie.Optionale_dch.harq_Info == 1)
                {
                    theString4 = "rvtable";
                }
                else
                {
                    theString4 = "ERROR Unknown enum";
                }

                formatData.AddField("harq-Info", theString4);
                if (ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList != null)
                {

                    formatData.BeginIE("addReconf-MAC-d-FlowList", IeE_DCH_AddReconf_MAC_d_FlowList_r7.GetValueText(ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList));
                    IeE_DCH_AddReconf_MAC_d_FlowList_r7.FormatIE(ie.Optionale_dch.OptionaladdReconf_MAC_d_FlowList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r7 ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInformation_r7 ie)
        {
            return "UL_AddReconfTransChInformation_r7";
        }
    }

}
