using System;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelConfig
    {
        public static void FormatIE(this Messages.Qualcomm.IeChannelConfig ie, FormatData formatData, TextDecoderContext context)
        {
            // ChannelType
            formatData.AddField("ChannelType", String.Format("{1} (0x{0:X2})", ie.ChannelType, Q_ChannelType_tableTable.Lookup(ie.ChannelType)));

            // SubChannel
            string SubChannel_cvt = string.Empty;
            if (ie.SubChannel == 255)
            {
                SubChannel_cvt = "Not Used (0xFF)";
            }
            else
            {
                SubChannel_cvt = string.Format("0x{0:X}", ie.SubChannel);
            }

            formatData.AddField("SubChannel", SubChannel_cvt);

            // Tn
            formatData.AddField("Tn", ie.Tn);

            // Tsc
            formatData.AddField("Tsc", ie.Tsc);

            // HoppingFlag
            formatData.AddField("HoppingFlag", String.Format("{1} (0x{0:X2})", ie.HoppingFlag, YesNoTable.Lookup((uint)ie.HoppingFlag)));

            // Maio
            string Maio_cvt = string.Empty;
            if (ie.HoppingFlag == 1)
            {
                Maio_cvt = string.Format("0x{0:X}", ie.Maio);
            }
            else
            {
                Maio_cvt = "Not Used (0x00)";
            }
            formatData.AddField("Maio", Maio_cvt);

            // Hsn
            string Hsn_cvt = string.Empty;
            if (ie.HoppingFlag == 1)
            {
                Hsn_cvt = string.Format("0x{0:X}", ie.Hsn);
            }
            else
            {
                Hsn_cvt = "Not Used (0x00)";
            }
            formatData.AddField("Hsn", Hsn_cvt);

            // FreqCount
            formatData.AddField("FreqCount", ie.FreqCount);

            // FreqList_array
            if (ie.FreqList_array != null)
            {
                formatData.BeginArray("FreqList_array", string.Empty);
                foreach (var FreqList_ele in ie.FreqList_array)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE("QualcommArfcn", IeQualcommArfcn.GetValueText(FreqList_ele));
                    IeQualcommArfcn.FormatIE(FreqList_ele, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeChannelConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeChannelConfig ie)
        {
            return "ChannelConfig";
        }
    }
}
