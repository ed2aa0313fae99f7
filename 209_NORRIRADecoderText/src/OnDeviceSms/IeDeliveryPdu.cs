using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.OnDeviceSms;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.OnDeviceSms
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeliveryPdu
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.OnDeviceSms.IeDeliveryPdu ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Pdu Length", ie.PduLength);
                            formatData.BeginIE(IeTP_SmscSmsAddressField.GetName(ie.smsc), IeTP_SmscSmsAddressField.GetValueText(ie.smsc));
                IeTP_SmscSmsAddressField.FormatIE(ie.smsc, formatData, context);
                formatData.EndIE();
                                formatData.AddField("First Octet", string.Format("MTI={0}, RD={1}, VPF={2}, SRR={3}, UDHI={4}, RP={5}", ie.MTI, ie.RD, ie.VPF, ie.SRR, ie.UDHI, ie.RP));
                                        if (ie.Optionaldeliver != null)
        {
            formatData.BeginIE(IeSmsDeliver.GetName(ie.Optionaldeliver), IeSmsDeliver.GetValueText(ie.Optionaldeliver));
            IeSmsDeliver.FormatIE(ie.Optionaldeliver, formatData, context);
            formatData.EndIE();
        }

                        if (ie.OptionalstatusReport != null)
        {
            formatData.BeginIE(IeSmsStatusReport.GetName(ie.OptionalstatusReport), IeSmsStatusReport.GetValueText(ie.OptionalstatusReport));
            IeSmsStatusReport.FormatIE(ie.OptionalstatusReport, formatData, context);
            formatData.EndIE();
        }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.OnDeviceSms.IeDeliveryPdu ie)
        {
                    return string.Empty;
                        }

        public static string GetName(this NORRIRA.Decoder.Messages.OnDeviceSms.IeDeliveryPdu ie)
        {
            return "IeDeliveryPdu";
            }

    }

}
