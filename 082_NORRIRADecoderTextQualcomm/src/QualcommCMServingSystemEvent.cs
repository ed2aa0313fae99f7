using System;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using LTEMessageDefinition = NORRIRA.Decoder.Messages.Qualcomm.QualcommCMServingSystemEvent;


namespace NORRIRA.Decoder.Text.Qualcomm
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CM_SERVING_SYSTEM_EVENT)] // 0x6BFF
    [System.ComponentModel.DisplayName("CM Serving System Event")]
    public static class QualcommCMServingSystemEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommCMServingSystemEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo SpecificFormatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommCMServingSystemEvent", Assembly.GetExecutingAssembly());
                if (SpecificFormatMessageMethod != null)
                {
                    SpecificFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.BeginIE(IeSYS_ID.GetName(message.SYS_ID), IeSYS_ID.GetValueText(message.SYS_ID));
                IeSYS_ID.FormatIE(message.SYS_ID, formatData, context);
                formatData.EndIE();
                
                string Event_Comment = String.Empty;
                Event_Comment = String.Format("0x{0:X4}",message.Event);
                
                formatData.AddField("Event", Event_Comment);
                
                formatData.BeginBitmaskTable(message.ChangedFields, "ChangedFields", String.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.ChangedFields32Bits _mask in Enum.GetValues(typeof(NORRIRA.Decoder.Messages.Qualcomm.ChangedFields32Bits)))
                {
                    formatData.AddComment(Tables.ChangedFields32BitsTable.Lookup(_mask, message.ChangedFields));
                }
                formatData.EndBitmaskTable();
                
                string SRV_STATUS = String.Empty;
                SRV_STATUS = String.Format("0x{0:X4}", message.SRV_STATUS);
                formatData.AddField("SRV_STATUS", SRV_STATUS);
                formatData.AddField("SRV_CAPABILITY", message.SRV_CAPABILITY + " (" + NORRIRA.Decoder.Text.Qualcomm.Tables.SRV_DOMAIN_0x134FTable.Lookup(message.SRV_CAPABILITY) + ")");
                string SystemMode = String.Empty;
                SystemMode = String.Format("0x{0:X4}", NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommSystemModeBit8Table.Lookup(message.SystemMode));
                formatData.AddField("SystemMode", SystemMode);
                formatData.AddField("SRV_DOMAIN", message.SRV_DOMAIN + " (" + NORRIRA.Decoder.Text.Qualcomm.Tables.SRV_DOMAIN_0x134FTable.Lookup(message.SRV_DOMAIN) + ")");
                formatData.AddField("ROAM_STATUS", message.ROAM_STATUS + " (" + NORRIRA.Decoder.Text.Qualcomm.Tables.ROAM_STATUS_0x134FTable.Lookup(message.ROAM_STATUS) +")");
                // Optional
                if (message.OptionalVersionGreaterThan2 != null)
                {
                    formatData.AddField("IS_SYSTEM_FORBIDDEN", message.OptionalVersionGreaterThan2.IS_SYSTEM_FORBIDDEN);
                    formatData.AddField("IS_COLLOC", message.OptionalVersionGreaterThan2.IS_COLLOC);
                    formatData.AddField("RSSI", String.Format("{0} dBm", message.OptionalVersionGreaterThan2.RSSI));
                    formatData.AddField("ECIO", String.Format("0x{0:X4} ({1:R} dB)", message.OptionalVersionGreaterThan2.ECIO, message.OptionalVersionGreaterThan2.ECIO / -2.0));
                    formatData.AddField("IO", message.OptionalVersionGreaterThan2.IO);
                    formatData.AddField("SINR", message.OptionalVersionGreaterThan2.SINR);
                    formatData.AddField("PS_DATA_SUSPEND", message.OptionalVersionGreaterThan2.PS_DATA_SUSPEND);

                    formatData.AddField("HDR_HYBRID", message.OptionalVersionGreaterThan2.HDR_HYBRID);
                    formatData.AddField("HDR_SRV_STATUS", message.OptionalVersionGreaterThan2.HDR_SRV_STATUS);
                    formatData.AddField("HDR_ROAM_STATUS", message.OptionalVersionGreaterThan2.HDR_ROAM_STATUS);
                    formatData.AddField("HDR_RSSI", String.Format("{0} dBm", message.OptionalVersionGreaterThan2.HDR_RSSI));
                    formatData.AddField("HDR_ECIO", String.Format("0x{0:X4} ({1:R} dB)", message.OptionalVersionGreaterThan2.HDR_RSSI, (512.0 - message.OptionalVersionGreaterThan2.HDR_RSSI) / -16.095));
                    formatData.AddField("HDR_IO", message.OptionalVersionGreaterThan2.HDR_IO);
                    formatData.AddField("HDR_SINR", message.OptionalVersionGreaterThan2.HDR_SINR);
                    string PreviousIdleDigitalMode = String.Empty;
                    PreviousIdleDigitalMode = String.Format("0x{0:X4}", NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommSystemModeBit8Table.Lookup(message.OptionalVersionGreaterThan2.PreviousIdleDigitalMode));
                    formatData.AddField("PreviousIdleDigitalMode", PreviousIdleDigitalMode);
                    string CurrentIdleDigitalMode = String.Empty;
                    CurrentIdleDigitalMode = String.Format("0x{0:X4}", NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommSystemModeBit8Table.Lookup(message.OptionalVersionGreaterThan2.CurrentIdleDigitalMode));
                    formatData.AddField("CurrentIdleDigitalMode", CurrentIdleDigitalMode);
                }

                // Optional
                if (message.OptionalChangedFieldsExtension != null)
                {
                    formatData.AddField("ChangedFieldsExtension", String.Format("0x{0:X8}", message.OptionalChangedFieldsExtension.ChangedFieldsExtension));
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommCMServingSystemEvent)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommCMServingSystemEvent)message, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
