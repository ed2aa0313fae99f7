using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeAllTaskInListSearch_ver2
    {
        public static void FormatIE(this Messages.Qualcomm.IeAllTaskInListSearch_ver2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumTaskSpec", (object)ie.NumTaskSpec);

            {
                string item_idx = string.Empty;
                if (ie.TaskArray != null)
                {
                    formatData.BeginArray("TaskArray", string.Empty);
                    foreach (Messages.Qualcomm.IeListSearchExtendedTask item in ie.TaskArray)
                    {
                        formatData.BeginArrayItem(item_idx);
                        IeListSearchExtendedTask.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            {
                string item_idx = string.Empty;
                if (ie.FinishedTaskArray != null)
                {
                    formatData.BeginArray("FinishedTaskArray", string.Empty);
                    foreach (Messages.Qualcomm.IeFinishedTaskEx item in ie.FinishedTaskArray)
                    {
                        formatData.BeginArrayItem(item_idx);
                        IeFinishedTaskEx.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeAllTaskInListSearch_ver2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeAllTaskInListSearch_ver2 ie)
        {
            return "DownlinkIntraFreqMeasurement";
        }
    }
}
