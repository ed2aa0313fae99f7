using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeTupGsmMsCapabilityData</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupGsmMsCapabilityData
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeTupGsmMsCapabilityData ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalCM1 != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMobileStationClassmark1.GetName(ie.OptionalCM1.mobileStationClassmark1), NORRIRA.Decoder.Text.L3.IeMobileStationClassmark1.GetValueText(ie.OptionalCM1.mobileStationClassmark1));
                NORRIRA.Decoder.Text.L3.IeMobileStationClassmark1.FormatIE(ie.OptionalCM1.mobileStationClassmark1, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCM2 != null)
            {
                if (ie.OptionalCM2.MsgData != null)
                {
                    formatData.BeginArray("MsgDataList", string.Empty);
                    foreach (Byte item in ie.OptionalCM2.MsgData)
                    {
                        string text = string.Format("{0:X02}", item);
                        formatData.BeginArrayItem(text);
                        {
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalCM3 != null)
            {
                {
                    String tList_FirstColumn = string.Empty;
                    if (ie.OptionalCM3.MsgData != null)
                    {
                        formatData.BeginArray("MsgDataList", string.Empty);
                        foreach (Byte item in ie.OptionalCM3.MsgData)
                        {
                            tList_FirstColumn = string.Format("{0:X02}", item);
                            formatData.BeginArrayItem(tList_FirstColumn);
                            {
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.OptionalMSNC != null)
            {
                formatData.AddField("MSNC", ie.OptionalMSNC.msnc);
            }
            if (ie.OptionalMSRAC != null)
            {
                {
                    String tList_FirstColumn = string.Empty;
                    if (ie.OptionalMSRAC.MsgData != null)
                    {
                        formatData.BeginArray("MsgDataList", string.Empty);
                        foreach (Byte item in ie.OptionalMSRAC.MsgData)
                        {
                            tList_FirstColumn = string.Format("{0:X02}", item);
                            formatData.BeginArrayItem(tList_FirstColumn);
                            {
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.OptionalGPRS_CLASS != null)
            {
                formatData.AddField("GPRS_CLASSValueText", string.Format("{0:X02}", NORRIRA.Decoder.Text.Tup.Tables.TupGsmMsCapabilityDataGprsClassTableTable.Lookup(ie.OptionalGPRS_CLASS.GprsClass)), new object [] {});
            }
            if (ie.OptionalPDCCH_CH_SUPPORT != null)
            {
                formatData.AddField("PDCCH_CH_SUPPORTValueText", string.Format("0x{0}({1})", ie.OptionalPDCCH_CH_SUPPORT.PccchChannelSupport, NORRIRA.Decoder.Text.Tup.Tables.TupGsmPccchChannelSupportTable.Lookup(ie.OptionalPDCCH_CH_SUPPORT.PccchChannelSupport)), new object [] {});
            }
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeTupGsmMsCapabilityData ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeTupGsmMsCapabilityData ie)
        {
            return "GSM MS Capability Data";
        }
    }
}
