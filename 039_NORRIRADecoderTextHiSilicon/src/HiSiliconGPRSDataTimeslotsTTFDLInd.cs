using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("GPRS Data Timeslots TTF-DL Info")]
    [Message(MessageIdentity.TdHiSilicon_GprsDataTimeslotsTtfDlIndication)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGPRSDataTimeslotsTTFDLInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFDLInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(FieldNames.HisiliconBlkNum, message.BlkNum);
                string arrOpen = string.Empty;

                if (message.DlCodeType != null)
                {
                    formatData.BeginArray(FieldNames.DlCodeType, arrOpen);
                    foreach (NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFDLInd.DlCodeTypeElement dlCodeTypeElement in message.DlCodeType)
                    {
                        formatData.BeginArrayItem(arrOpen);
                        formatData.BeginIE(FieldNames.HisiliconCS1Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.CS1Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.CS1Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS2Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.CS2Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.CS2Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS3Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.CS3Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.CS3Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS4Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.CS4Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.CS4Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS1Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS1Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS1Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS2Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS2Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS2Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS3Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS3Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS3Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconCS4Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS4Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS4Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconMCS5Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS5Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS5Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconMCS6Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS6Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS6Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconMCS7Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS7Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS7Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconMCS8Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS8Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS8Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconMCS9Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.MCS9Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.MCS9Data, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconGMSKData, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.GMSKData));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.GMSKData, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(FieldNames.HisiliconPSK8Data, IeHiSiliconFloat_32bit.GetValueText(dlCodeTypeElement.PSK8Data));
                        IeHiSiliconFloat_32bit.FormatIE(dlCodeTypeElement.PSK8Data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFDLInd hiSiliconGPRSDataTimeslotsTTFDLInd = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFDLInd;
            if (hiSiliconGPRSDataTimeslotsTTFDLInd != null)
            {
                FormatMessage(hiSiliconGPRSDataTimeslotsTTFDLInd, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
