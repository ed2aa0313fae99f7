using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TransportChannelType_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceValue = string.Empty;
            if(ie._choice_2 == 0)
            {
                choiceValue = "dch";
            }
            else if(ie._choice_2 == 1)
            {
                choiceValue = "fach";
            }
            else if(ie._choice_2 == 2)
            {
                choiceValue = "dsch";
            }
            else if(ie._choice_2 == 3)
            {
                choiceValue = "dch-and-dsch";
            }
            else if(ie._choice_2 == 4)
            {
                choiceValue = "hsdsch";
            }
            else if(ie._choice_2 == 5)
            {
                choiceValue = "dch-and-hsdsch";
            }
            else
            {
                choiceValue = "ERROR Unknown choice";
            }
            formatData.AddField("DL-TransportChannelType-r7", choiceValue);
            if(ie.Optionaldch != null)
            {
                formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldch, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldsch != null)
            {
                formatData.BeginIE("dsch", IeTransportChannelIdentity.GetValueText(ie.Optionaldsch));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldsch, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldch_and_dsch != null)
            {
                formatData.BeginIE("dch-and-dsch", IeTransportChannelIdentityDCHandDSCH.GetValueText(ie.Optionaldch_and_dsch));
                IeTransportChannelIdentityDCHandDSCH.FormatIE(ie.Optionaldch_and_dsch, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalhsdsch != null)
            {
                string hsdschValue = string.Empty;
                if(ie.Optionalhsdsch._choice_4 == 0)
                {
                    hsdschValue = "mac-hs";
                }
                else if(ie.Optionalhsdsch._choice_4 == 1)
                {
                    hsdschValue = "mac-renbebex";
                }
                else
                {
                    hsdschValue = "ERROR Unknown choice";
                }
                formatData.AddField("hsdsch", hsdschValue);
                if(ie.Optionalhsdsch.Optionalmac_hs != null)
                {
                    formatData.BeginIE("mac-hs", IeMAC_d_FlowIdentity.GetValueText(ie.Optionalhsdsch.Optionalmac_hs));
                    IeMAC_d_FlowIdentity.FormatIE(ie.Optionalhsdsch.Optionalmac_hs, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionalhsdsch.Optionalmac_renbebex != null)
                {
                    formatData.BeginIE("mac-renbebex", IeMAC_renbebex_QueueId.GetValueText(ie.Optionalhsdsch.Optionalmac_renbebex));
                    IeMAC_renbebex_QueueId.FormatIE(ie.Optionalhsdsch.Optionalmac_renbebex, formatData, context);
                    formatData.EndIE();
                }
            }
            if(ie.Optionaldch_and_hsdsch != null)
            {
                string dch_and_hsdschValue = string.Empty;
                if(ie.Optionaldch_and_hsdsch._choice_6 == 0)
                {
                    dch_and_hsdschValue = "mac-hs";
                }
                else if(ie.Optionaldch_and_hsdsch._choice_6 == 1)
                {
                    dch_and_hsdschValue = "mac-renbebex";
                }
                else
                {
                    dch_and_hsdschValue = "ERROR Unknown choice";
                }
                formatData.AddField("dch-and-hsdsch", dch_and_hsdschValue);
                if(ie.Optionaldch_and_hsdsch.Optionalmac_hs_1mac_hs != null)
                {
                    formatData.BeginIE("mac-hs", IeMAC_d_FlowIdentityDCHandHSDSCH.GetValueText(ie.Optionaldch_and_hsdsch.Optionalmac_hs_1mac_hs));
                    IeMAC_d_FlowIdentityDCHandHSDSCH.FormatIE(ie.Optionaldch_and_hsdsch.Optionalmac_hs_1mac_hs, formatData, context);
                    formatData.EndIE();
                }
                if(ie.Optionaldch_and_hsdsch.Optionalmac_renbebex_1mac_renbebex != null)
                {
                    formatData.BeginIE("mac-renbebex", IeMAC_renbebex_QueueIdDCHandHSDSCH.GetValueText(ie.Optionaldch_and_hsdsch.Optionalmac_renbebex_1mac_renbebex));
                    IeMAC_renbebex_QueueIdDCHandHSDSCH.FormatIE(ie.Optionaldch_and_hsdsch.Optionalmac_renbebex_1mac_renbebex, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r7 ie)
        {
            var retVal = string.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r7 ie)
        {
            return "DL_TransportChannelType_r7";
        }

    }
}
