using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
    /// <summary>
    /// Auto-generated method to convert this message to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSS_SAT_Info_Almanac_REDkp {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IeGANSS_SAT_Info_Almanac_REDkp.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkp ie, FormatData formatData,
            TextDecoderContext context) {
            formatData.AddField("svID", ie.svID);
            StringBuilder bitstring_0 = new StringBuilder();
            if (ie._BitStringArray_redAlmDeltaA != null) {
                foreach (var item in ie._BitStringArray_redAlmDeltaA) {
                    bitstring_0.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_0 = bitstring_0.ToString();
            string bitstringItem_0 = string.Empty;
            if (ie._BitStringArray_redAlmDeltaA != null) {
                formatData.BeginArray("redAlmDeltaA", bitstringHex_0);
                foreach (var item in ie._BitStringArray_redAlmDeltaA) {
                    bitstringItem_0 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_1 = new StringBuilder();
            if (ie._BitStringArray_redAlmOmega0 != null) {
                foreach (var item in ie._BitStringArray_redAlmOmega0) {
                    bitstring_1.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_1 = bitstring_1.ToString();
            string bitstringItem_1 = string.Empty;
            if (ie._BitStringArray_redAlmOmega0 != null) {
                formatData.BeginArray("redAlmOmega0", bitstringHex_1);
                foreach (var item in ie._BitStringArray_redAlmOmega0) {
                    bitstringItem_1 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_2 = new StringBuilder();
            if (ie._BitStringArray_redAlmPhi0 != null) {
                foreach (var item in ie._BitStringArray_redAlmPhi0) {
                    bitstring_2.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_2 = bitstring_2.ToString();
            string bitstringItem_2 = string.Empty;
            if (ie._BitStringArray_redAlmPhi0 != null) {
                formatData.BeginArray("redAlmPhi0", bitstringHex_2);
                foreach (var item in ie._BitStringArray_redAlmPhi0) {
                    bitstringItem_2 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_3 = new StringBuilder();
            if (ie._BitStringArray_redAlmL1Health != null) {
                foreach (var item in ie._BitStringArray_redAlmL1Health) {
                    bitstring_3.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_3 = bitstring_3.ToString();
            string bitstringItem_3 = string.Empty;
            if (ie._BitStringArray_redAlmL1Health != null) {
                formatData.BeginArray("redAlmL1Health", bitstringHex_3);
                foreach (var item in ie._BitStringArray_redAlmL1Health) {
                    bitstringItem_3 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_4 = new StringBuilder();
            if (ie._BitStringArray_redAlmL2Health != null) {
                foreach (var item in ie._BitStringArray_redAlmL2Health) {
                    bitstring_4.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_4 = bitstring_4.ToString();
            string bitstringItem_4 = string.Empty;
            if (ie._BitStringArray_redAlmL2Health != null) {
                formatData.BeginArray("redAlmL2Health", bitstringHex_4);
                foreach (var item in ie._BitStringArray_redAlmL2Health) {
                    bitstringItem_4 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_5 = new StringBuilder();
            if (ie._BitStringArray_redAlmL5Health != null) {
                foreach (var item in ie._BitStringArray_redAlmL5Health) {
                    bitstring_5.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_5 = bitstring_5.ToString();
            string bitstringItem_5 = string.Empty;
            if (ie._BitStringArray_redAlmL5Health != null) {
                formatData.BeginArray("redAlmL5Health", bitstringHex_5);
                foreach (var item in ie._BitStringArray_redAlmL5Health) {
                    bitstringItem_5 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IeGANSS_SAT_Info_Almanac_REDkp"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkp ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IeGANSS_SAT_Info_Almanac_REDkp"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_REDkp ie) {
            return "GANSS_SAT_Info_Almanac_REDkp";
        }
    }
}
