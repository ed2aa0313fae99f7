using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_SubframeConfig {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_SubframeConfig ie, FormatData formatData, TextDecoderContext context) {
            string radioframeAllocationPeriodString = string.Empty;
            if (ie.radioframeAllocationPeriod == 0) radioframeAllocationPeriodString = "acc2";
            else if (ie.radioframeAllocationPeriod == 1) radioframeAllocationPeriodString = "acc8";
            else if (ie.radioframeAllocationPeriod == 2) radioframeAllocationPeriodString = "acc16";
            else if (ie.radioframeAllocationPeriod == 3) radioframeAllocationPeriodString = "acc32";
            else if (ie.radioframeAllocationPeriod == 4) radioframeAllocationPeriodString = "oneFrame";
            else if (ie.radioframeAllocationPeriod == 5) radioframeAllocationPeriodString = "fourFrames";
            else radioframeAllocationPeriodString = "unknown value";
            formatData.AddField("radioframeAllocationPeriod", radioframeAllocationPeriodString);
            formatData.AddField("radioframeAllocationOffset", ie.radioframeAllocationOffset);

            string subframeAllocationString = string.Empty;
            if (ie._choice_2 == 0) subframeAllocationString = "oneFrame";
            else if (ie._choice_2 == 1) subframeAllocationString = "fourFrames";
            else subframeAllocationString = "unknown choice";
            formatData.AddField("subframeAllocation", subframeAllocationString);

            if (ie.OptionaloneFrame != null) {
                StringBuilder b = new StringBuilder();
                if (ie.OptionaloneFrame._BitStringArray_oneFrame != null) {
                    foreach (byte val in ie.OptionaloneFrame._BitStringArray_oneFrame) {
                        b.Append(string.Format("{0}", val));
                    }
                }
                string t1 = b.ToString();
                string t2 = string.Empty;
                if (ie.OptionaloneFrame._BitStringArray_oneFrame != null) {
                    formatData.BeginArray("oneFrame", t1);
                    foreach (byte val in ie.OptionaloneFrame._BitStringArray_oneFrame) {
                        t2 =  string.Format("{0}", val)  ;
                        formatData.BeginArrayItem(t2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalfourFrames != null) {
                StringBuilder b = new StringBuilder();
                if (ie.OptionalfourFrames._BitStringArray_fourFrames != null) {
                    foreach (byte val in ie.OptionalfourFrames._BitStringArray_fourFrames) {
                        b.Append(string.Format("{0}", val));
                    }
                }
                string t1 = b.ToString();
                string t2 = string.Empty;
                if (ie.OptionalfourFrames._BitStringArray_fourFrames != null) {
                    formatData.BeginArray("fourFrames", t1);
                    foreach (byte val in ie.OptionalfourFrames._BitStringArray_fourFrames) {
                        t2 =  string.Format("{0}", val)  ;
                        formatData.BeginArrayItem(t2);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_SubframeConfig ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_SubframeConfig ie) {
            return "IeMBSFN-SubframeConfig";
        }
    }
}
