using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
// Referenced Framework Namespaces
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
// End Framework Namespaces

namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.V_MessageID_Mph_Chan_Report)]
    [DisplayName("MPH Channel")]
    public static class TvpMphChannelReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMphChannelReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("MPHIei", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("MPHIei", String.Format("{0} ({1})", message.MPHIei, Tables.MphChannelReportTypeTable.Lookup(message.MPHIei)));
                if (message.Optionalempty != null)
                {
                    formatData.BeginIE("Dummy", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Optionalempty));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.Optionalempty, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalIDLE != null)
                {
                    formatData.BeginIE(IeARFCN_16Bit.GetName(message.OptionalIDLE.BCCH_ARFCN), IeARFCN_16Bit.GetValueText(message.OptionalIDLE.BCCH_ARFCN));
                    IeARFCN_16Bit.FormatIE(message.OptionalIDLE.BCCH_ARFCN, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeBsic_8Bit.GetName(message.OptionalIDLE.BSIC), IeBsic_8Bit.GetValueText(message.OptionalIDLE.BSIC));
                    IeBsic_8Bit.FormatIE(message.OptionalIDLE.BSIC, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeServiceMode.GetName(message.OptionalIDLE.Service), IeServiceMode.GetValueText(message.OptionalIDLE.Service));
                    IeServiceMode.FormatIE(message.OptionalIDLE.Service, formatData, context);
                    formatData.EndIE();
                    if (message.OptionalIDLE.OptionalCellSupport != null)
                    {
                        formatData.BeginIE(IeTvpCellSupport.GetName(message.OptionalIDLE.OptionalCellSupport), IeTvpCellSupport.GetValueText(message.OptionalIDLE.OptionalCellSupport));
                        IeTvpCellSupport.FormatIE(message.OptionalIDLE.OptionalCellSupport, formatData, context);
                        formatData.EndIE();

                    }

                }
                if (message.OptionalCSDEDICATED != null)
                {
                    formatData.BeginIE(IeARFCN_16Bit.GetName(message.OptionalCSDEDICATED.BCCH_ARFCN), IeARFCN_16Bit.GetValueText(message.OptionalCSDEDICATED.BCCH_ARFCN));
                    IeARFCN_16Bit.FormatIE(message.OptionalCSDEDICATED.BCCH_ARFCN, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeBsic_8Bit.GetName(message.OptionalCSDEDICATED.BSIC), IeBsic_8Bit.GetValueText(message.OptionalCSDEDICATED.BSIC));
                    IeBsic_8Bit.FormatIE(message.OptionalCSDEDICATED.BSIC, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeChannelDescription2.GetName(message.OptionalCSDEDICATED.channelDescription), NORRIRA.Decoder.Text.L3.IeChannelDescription2.GetValueText(message.OptionalCSDEDICATED.channelDescription));
                    NORRIRA.Decoder.Text.L3.IeChannelDescription2.FormatIE(message.OptionalCSDEDICATED.channelDescription, formatData, context);
                    formatData.EndIE();
                    string arrayIndentation = String.Empty;
                    if (message.OptionalCSDEDICATED.OptionalHOP_DED_TCH_ARFCN != null)
                    {
                        formatData.BeginArray("HOP_DED_TCH_ARFCN", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit dataElement in message.OptionalCSDEDICATED.OptionalHOP_DED_TCH_ARFCN)
                        {

                            formatData.BeginArrayItem(arrayIndentation);
                            formatData.BeginIE(IeARFCN_16Bit.GetName(dataElement), IeARFCN_16Bit.GetValueText(dataElement));
                            IeARFCN_16Bit.FormatIE(dataElement, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();

                        }
                        formatData.EndArray();

                    }
                }
                if (message.OptionalPACKETIDLETRANSFER != null)
                {
                    formatData.BeginIE(IeARFCN_16Bit.GetName(message.OptionalPACKETIDLETRANSFER.BCCH_ARFCN), IeARFCN_16Bit.GetValueText(message.OptionalPACKETIDLETRANSFER.BCCH_ARFCN));
                    IeARFCN_16Bit.FormatIE(message.OptionalPACKETIDLETRANSFER.BCCH_ARFCN, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeBsic_8Bit.GetName(message.OptionalPACKETIDLETRANSFER.BSIC), IeBsic_8Bit.GetValueText(message.OptionalPACKETIDLETRANSFER.BSIC));
                    IeBsic_8Bit.FormatIE(message.OptionalPACKETIDLETRANSFER.BSIC, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeChannelDescription2.GetName(message.OptionalPACKETIDLETRANSFER.channelDescription), NORRIRA.Decoder.Text.L3.IeChannelDescription2.GetValueText(message.OptionalPACKETIDLETRANSFER.channelDescription));
                    NORRIRA.Decoder.Text.L3.IeChannelDescription2.FormatIE(message.OptionalPACKETIDLETRANSFER.channelDescription, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeTvpTransferMode.GetName(message.OptionalPACKETIDLETRANSFER.Transfermode), IeTvpTransferMode.GetValueText(message.OptionalPACKETIDLETRANSFER.Transfermode));
                    IeTvpTransferMode.FormatIE(message.OptionalPACKETIDLETRANSFER.Transfermode, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeTimeSlotInfoByte.GetName(message.OptionalPACKETIDLETRANSFER.TimeslotUL), IeTimeSlotInfoByte.GetValueText(message.OptionalPACKETIDLETRANSFER.TimeslotUL));
                    IeTimeSlotInfoByte.FormatIE(message.OptionalPACKETIDLETRANSFER.TimeslotUL, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeTimeSlotInfoByte.GetName(message.OptionalPACKETIDLETRANSFER.TimeslotDL), IeTimeSlotInfoByte.GetValueText(message.OptionalPACKETIDLETRANSFER.TimeslotDL));
                    IeTimeSlotInfoByte.FormatIE(message.OptionalPACKETIDLETRANSFER.TimeslotDL, formatData, context);
                    formatData.EndIE();
                    string arrayIndentation = String.Empty;
                    if (message.OptionalPACKETIDLETRANSFER.OptionalHOP_PACKET_IDLE_PDCH_ARFCN != null)
                    {

                        formatData.BeginArray("HOP_PACKET_IDLE_PDCH_ARFCN", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit dataElement in message.OptionalPACKETIDLETRANSFER.OptionalHOP_PACKET_IDLE_PDCH_ARFCN)

                        {
                            formatData.BeginArrayItem(arrayIndentation);
                            formatData.BeginIE(IeARFCN_16Bit.GetName(dataElement), IeARFCN_16Bit.GetValueText(dataElement));
                            IeARFCN_16Bit.FormatIE(dataElement, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();

                    }
                }
                if (message.Optionalpassive != null)
                {
                    formatData.BeginIE("Dummy", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Optionalpassive));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.Optionalpassive, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool modified = false;

            var eventL3 = message as NORRIRA.Decoder.Messages.BraneNia.TvpMphChannelReport;
            if (eventL3 != null)
            {
                FormatMessage(eventL3, formatData, context);
                modified = true;
            }
            return modified;
        }
    }
}
