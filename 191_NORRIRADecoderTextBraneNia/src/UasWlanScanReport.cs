using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;


namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// WLAN Scan Report<br />
    /// Text decoding of WLAN Scan Report<br />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.WlanScanReport)]
    [DisplayName("WLAN Scan Report")]
    public static class UasWlanScanReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.UasWlanScanReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());

                if (formatMessageInfo != null)
                {
                    formatMessageInfo.Invoke(null, new object[] { message, formatData, context });
                }

                String title = String.Empty;

                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.UasWlanScanReport.ContentsElement elem in message.Contents)
                    {
                        formatData.BeginArrayItem(title);

                        if (elem.OptionalscanInfo != null)
                        {
                            formatData.BeginIE(IeWlanCellScanInformation.GetName(elem.OptionalscanInfo), IeWlanCellScanInformation.GetValueText(elem.OptionalscanInfo));
                            IeWlanCellScanInformation.FormatIE(elem.OptionalscanInfo, formatData, context);
                            formatData.EndIE();


                            if (elem.OptionalwpsInfo != null)
                            {
                                formatData.BeginIE(IeWlanWpsInformationElements.GetName(elem.OptionalwpsInfo), IeWlanWpsInformationElements.GetValueText(elem.OptionalwpsInfo));
                                IeWlanWpsInformationElements.FormatIE(elem.OptionalwpsInfo, formatData, context);
                                formatData.EndIE();
                            }


                            if (elem.OptionalrateSet != null)
                            {
                                formatData.BeginIE(IeWlanSupportedRateSet.GetName(elem.OptionalrateSet), IeWlanSupportedRateSet.GetValueText(elem.OptionalrateSet));
                                IeWlanSupportedRateSet.FormatIE(elem.OptionalrateSet, formatData, context);
                                formatData.EndIE();
                            }
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

            }
        }



        /// <summary>
        /// Formats a message of type UasWlanScanReport to text format.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Part of a message to format, or <c>null</c> if not relevant.</param>
        /// <param name="context">Decoder context to format message(s) in.</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.BraneNia.UasWlanScanReport concMessage = message as NORRIRA.Decoder.Messages.BraneNia.UasWlanScanReport;

            if (concMessage != null)
            {
                FormatMessage(concMessage, formatData, context);
                processed = true;
            }

            return processed;
        }


    }


}
