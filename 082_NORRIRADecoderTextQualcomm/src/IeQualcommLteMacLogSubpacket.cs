using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Subpacket ID", ie.SubpacketId);
            formatData.AddField("Subpacket Version", ie.SubpacketVersion);
            formatData.AddField("Subpacket Size", ie.SubpacketSize);
            if (ie.OptionalmacConfigurationType != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacConfigurationType.GetName(ie.OptionalmacConfigurationType), IeQualcommLteMacLogSubpacket_MacConfigurationType.GetValueText(ie.OptionalmacConfigurationType));
                IeQualcommLteMacLogSubpacket_MacConfigurationType.FormatIE(ie.OptionalmacConfigurationType, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacDlConfiguration != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacDlConfiguration.GetName(ie.OptionalmacDlConfiguration), IeQualcommLteMacLogSubpacket_MacDlConfiguration.GetValueText(ie.OptionalmacDlConfiguration));
                IeQualcommLteMacLogSubpacket_MacDlConfiguration.FormatIE(ie.OptionalmacDlConfiguration, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacUlConfiguration != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_DorbeTraConfiguration.GetName(ie.OptionalmacUlConfiguration), IeQualcommLteMacLogSubpacket_DorbeTraConfiguration.GetValueText(ie.OptionalmacUlConfiguration));
                IeQualcommLteMacLogSubpacket_DorbeTraConfiguration.FormatIE(ie.OptionalmacUlConfiguration, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacRachConfiguration != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacRachConfiguration.GetName(ie.OptionalmacRachConfiguration), IeQualcommLteMacLogSubpacket_MacRachConfiguration.GetValueText(ie.OptionalmacRachConfiguration));
                IeQualcommLteMacLogSubpacket_MacRachConfiguration.FormatIE(ie.OptionalmacRachConfiguration, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacLcInformation != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacLcInformation.GetName(ie.OptionalmacLcInformation), IeQualcommLteMacLogSubpacket_MacLcInformation.GetValueText(ie.OptionalmacLcInformation));
                IeQualcommLteMacLogSubpacket_MacLcInformation.FormatIE(ie.OptionalmacLcInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacRachReason != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacRachReason.GetName(ie.OptionalmacRachReason), IeQualcommLteMacLogSubpacket_MacRachReason.GetValueText(ie.OptionalmacRachReason));
                IeQualcommLteMacLogSubpacket_MacRachReason.FormatIE(ie.OptionalmacRachReason, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacRachAttempt != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacRachAttempt.GetName(ie.OptionalmacRachAttempt), IeQualcommLteMacLogSubpacket_MacRachAttempt.GetValueText(ie.OptionalmacRachAttempt));
                IeQualcommLteMacLogSubpacket_MacRachAttempt.FormatIE(ie.OptionalmacRachAttempt, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacDlTb != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacDlTb.GetName(ie.OptionalmacDlTb), IeQualcommLteMacLogSubpacket_MacDlTb.GetValueText(ie.OptionalmacDlTb));
                IeQualcommLteMacLogSubpacket_MacDlTb.FormatIE(ie.OptionalmacDlTb, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacUlTb != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_DorbeTraTb.GetName(ie.OptionalmacUlTb), IeQualcommLteMacLogSubpacket_DorbeTraTb.GetValueText(ie.OptionalmacUlTb));
                IeQualcommLteMacLogSubpacket_DorbeTraTb.FormatIE(ie.OptionalmacUlTb, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalmacQosInternal != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacQosInternal.GetName(ie.OptionalmacQosInternal), IeQualcommLteMacLogSubpacket_MacQosInternal.GetValueText(ie.OptionalmacQosInternal));
                IeQualcommLteMacLogSubpacket_MacQosInternal.FormatIE(ie.OptionalmacQosInternal, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacBufStatusInternal != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_MacBufStatusInternal.GetName(ie.OptionalmacBufStatusInternal), IeQualcommLteMacLogSubpacket_MacBufStatusInternal.GetValueText(ie.OptionalmacBufStatusInternal));
                IeQualcommLteMacLogSubpacket_MacBufStatusInternal.FormatIE(ie.OptionalmacBufStatusInternal, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmacUlTxStats != null)
            {
                formatData.BeginIE(IeQualcommLteMacLogSubpacket_DorbeTraTxStats.GetName(ie.OptionalmacUlTxStats), IeQualcommLteMacLogSubpacket_DorbeTraTxStats.GetValueText(ie.OptionalmacUlTxStats));
                IeQualcommLteMacLogSubpacket_DorbeTraTxStats.FormatIE(ie.OptionalmacUlTxStats, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket ie)
        {
            return "Qualcomm LTE MAC Log Subpacket";
        }
    }
}
