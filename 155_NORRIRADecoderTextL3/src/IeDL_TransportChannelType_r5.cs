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
    public static class IeDL_TransportChannelType_r5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpValue = string.Empty;
            
            if (ie._choice_2 == 0)
            {
                tmpValue = "dch";
            }
            else if (ie._choice_2 == 1)
            {
                tmpValue = "fach";
            }
            else if (ie._choice_2 == 2)
            {
                tmpValue = "dsch";
            }
            else if (ie._choice_2 == 3)
            {
                tmpValue = "dch-and-dsch";
            }
            else if (ie._choice_2 == 4)
            {
                tmpValue = "hsdsch";
            }
            else if (ie._choice_2 == 5)
            {
                tmpValue = "dch-and-hsdsch";
            }
            else
            {
                tmpValue = "ERROR Unknown choice";
            }

            formatData.AddField("DL-TransportChannelType-r5", tmpValue);
            
            if (ie.Optionaldch != null)
            {
                formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldch, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaldsch != null)
            {
                formatData.BeginIE("dsch", IeTransportChannelIdentity.GetValueText(ie.Optionaldsch));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldsch, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaldch_and_dsch != null)
            {
                formatData.BeginIE("dch-and-dsch", IeTransportChannelIdentityDCHandDSCH.GetValueText(ie.Optionaldch_and_dsch));
                IeTransportChannelIdentityDCHandDSCH.FormatIE(ie.Optionaldch_and_dsch, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalhsdsch != null)
            {
                formatData.BeginIE("hsdsch", IeMAC_d_FlowIdentity.GetValueText(ie.Optionalhsdsch));
                IeMAC_d_FlowIdentity.FormatIE(ie.Optionalhsdsch, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaldch_and_hsdsch != null)
            {
                formatData.BeginIE("dch-and-hsdsch", IeMAC_d_FlowIdentityDCHandHSDSCH.GetValueText(ie.Optionaldch_and_hsdsch));
                IeMAC_d_FlowIdentityDCHandHSDSCH.FormatIE(ie.Optionaldch_and_hsdsch, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TransportChannelType_r5 ie)
        {
            return "DL_TransportChannelType_r5";
        }
    }
}
