using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.PacketCellChangeNotificationL3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Cell Change Notification")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketCellChangeNotification
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketCellChangeNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null,
                        new Object[] {
                            message,
                            formatData,
                            context
                        }
                    );
                }

                formatData.BeginIE(IeGlobalTFI.GetName(message.globalTfi), IeGlobalTFI.GetValueText(message.globalTfi));
                IeGlobalTFI.FormatIE(message.globalTfi, formatData, context);
                formatData.EndIE();

                if (message.OptionalGSM != null)
                {
                    formatData.AddField("ARFCN", message.OptionalGSM.ARFCN);
                    IeGsmBsic_6bit.FormatIE(message.OptionalGSM.bsic, formatData, context);
                }

                if (message.OptionalEXT != null && message.OptionalEXT.Optionaltarget != null)
                {
                    formatData.BeginIE(Ie_3gTargetCellStruct.GetName(message.OptionalEXT.Optionaltarget), Ie_3gTargetCellStruct.GetValueText(message.OptionalEXT.Optionaltarget));
                    Ie_3gTargetCellStruct.FormatIE(message.OptionalEXT.Optionaltarget, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalBA != null)
                {
                    formatData.AddField("BA_USED", message.OptionalBA.BA_USED);
                }

                if (message.OptionalPSI3 != null)
                {
                    formatData.AddField("PSI3_CHANGE_MARK", message.OptionalPSI3.PSI3_CHANGE_MARK);
                }

                formatData.AddField("PMO_USED", message.PMO_USED);
                formatData.AddField("PCCN_SENDING", String.Format("({0}) {1}", message.PCCN_SENDING, PCCN_SENDINGTable.Lookup(message.PCCN_SENDING)));

                formatData.BeginIE(IeCCN_MeasurementReportStruct.GetName(message.measurements), IeCCN_MeasurementReportStruct.GetValueText(message.measurements));
                IeCCN_MeasurementReportStruct.FormatIE(message.measurements, formatData, context);
                formatData.EndIE();

                if (message.OptionalEXT2 != null && message.OptionalEXT2.OptionalREL6_EXT2 != null)
                {
                    if (message.OptionalEXT2.OptionalREL6_EXT2.OptionalBA_USED != null)
                    {
                        formatData.AddField("_3G_BA_USED", message.OptionalEXT2.OptionalREL6_EXT2.OptionalBA_USED._3G_BA_USED);
                    }

                    formatData.BeginIE(Ie_3gCcnMeasurmentReportStruct.GetName(message.OptionalEXT2.OptionalREL6_EXT2.report), Ie_3gCcnMeasurmentReportStruct.GetValueText(message.OptionalEXT2.OptionalREL6_EXT2.report));
                    Ie_3gCcnMeasurmentReportStruct.FormatIE(message.OptionalEXT2.OptionalREL6_EXT2.report, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.L3.PacketCellChangeNotification msg = message as NORRIRA.Decoder.Messages.L3.PacketCellChangeNotification;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
