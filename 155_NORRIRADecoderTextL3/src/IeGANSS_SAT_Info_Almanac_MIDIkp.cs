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
    public static class IeGANSS_SAT_Info_Almanac_MIDIkp {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IeGANSS_SAT_Info_Almanac_MIDIkp.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_MIDIkp ie, FormatData formatData,
            TextDecoderContext context) {
            formatData.AddField("svID", ie.svID);
            StringBuilder bitstring_0 = new StringBuilder();
            if (ie._BitStringArray_midiAlmE != null) {
                foreach (var item in ie._BitStringArray_midiAlmE) {
                    bitstring_0.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_0 = bitstring_0.ToString();
            string bitstringItem_0 = string.Empty;
            if (ie._BitStringArray_midiAlmE != null) {
                formatData.BeginArray("midiAlmE", bitstringHex_0);
                foreach (var item in ie._BitStringArray_midiAlmE) {
                    bitstringItem_0 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_1 = new StringBuilder();
            if (ie._BitStringArray_midiAlmDeltaI != null) {
                foreach (var item in ie._BitStringArray_midiAlmDeltaI) {
                    bitstring_1.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_1 = bitstring_1.ToString();
            string bitstringItem_1 = string.Empty;
            if (ie._BitStringArray_midiAlmDeltaI != null) {
                formatData.BeginArray("midiAlmDeltaI", bitstringHex_1);
                foreach (var item in ie._BitStringArray_midiAlmDeltaI) {
                    bitstringItem_1 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_2 = new StringBuilder();
            if (ie._BitStringArray_midiAlmOmegaDot != null) {
                foreach (var item in ie._BitStringArray_midiAlmOmegaDot) {
                    bitstring_2.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_2 = bitstring_2.ToString();
            string bitstringItem_2 = string.Empty;
            if (ie._BitStringArray_midiAlmOmegaDot != null) {
                formatData.BeginArray("midiAlmOmegaDot", bitstringHex_2);
                foreach (var item in ie._BitStringArray_midiAlmOmegaDot) {
                    bitstringItem_2 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_3 = new StringBuilder();
            if (ie._BitStringArray_midiAlmSqrtA != null) {
                foreach (var item in ie._BitStringArray_midiAlmSqrtA) {
                    bitstring_3.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_3 = bitstring_3.ToString();
            string bitstringItem_3 = string.Empty;
            if (ie._BitStringArray_midiAlmSqrtA != null) {
                formatData.BeginArray("midiAlmSqrtA", bitstringHex_3);
                foreach (var item in ie._BitStringArray_midiAlmSqrtA) {
                    bitstringItem_3 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_4 = new StringBuilder();
            if (ie._BitStringArray_midiAlmOmega0 != null) {
                foreach (var item in ie._BitStringArray_midiAlmOmega0) {
                    bitstring_4.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_4 = bitstring_4.ToString();
            string bitstringItem_4 = string.Empty;
            if (ie._BitStringArray_midiAlmOmega0 != null) {
                formatData.BeginArray("midiAlmOmega0", bitstringHex_4);
                foreach (var item in ie._BitStringArray_midiAlmOmega0) {
                    bitstringItem_4 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_5 = new StringBuilder();
            if (ie._BitStringArray_midiAlmOmega != null) {
                foreach (var item in ie._BitStringArray_midiAlmOmega) {
                    bitstring_5.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_5 = bitstring_5.ToString();
            string bitstringItem_5 = string.Empty;
            if (ie._BitStringArray_midiAlmOmega != null) {
                formatData.BeginArray("midiAlmOmega", bitstringHex_5);
                foreach (var item in ie._BitStringArray_midiAlmOmega) {
                    bitstringItem_5 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_6 = new StringBuilder();
            if (ie._BitStringArray_midiAlmMo != null) {
                foreach (var item in ie._BitStringArray_midiAlmMo) {
                    bitstring_6.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_6 = bitstring_6.ToString();
            string bitstringItem_6 = string.Empty;
            if (ie._BitStringArray_midiAlmMo != null) {
                formatData.BeginArray("midiAlmMo", bitstringHex_6);
                foreach (var item in ie._BitStringArray_midiAlmMo) {
                    bitstringItem_6 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_6);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_7 = new StringBuilder();
            if (ie._BitStringArray_midiAlmaf0 != null) {
                foreach (var item in ie._BitStringArray_midiAlmaf0) {
                    bitstring_7.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_7 = bitstring_7.ToString();
            string bitstringItem_7 = string.Empty;
            if (ie._BitStringArray_midiAlmaf0 != null) {
                formatData.BeginArray("midiAlmaf0", bitstringHex_7);
                foreach (var item in ie._BitStringArray_midiAlmaf0) {
                    bitstringItem_7 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_7);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_8 = new StringBuilder();
            if (ie._BitStringArray_midiAlmaf1 != null) {
                foreach (var item in ie._BitStringArray_midiAlmaf1) {
                    bitstring_8.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_8 = bitstring_8.ToString();
            string bitstringItem_8 = string.Empty;
            if (ie._BitStringArray_midiAlmaf1 != null) {
                formatData.BeginArray("midiAlmaf1", bitstringHex_8);
                foreach (var item in ie._BitStringArray_midiAlmaf1) {
                    bitstringItem_8 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_8);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_9 = new StringBuilder();
            if (ie._BitStringArray_midiAlmL1Health != null) {
                foreach (var item in ie._BitStringArray_midiAlmL1Health) {
                    bitstring_9.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_9 = bitstring_9.ToString();
            string bitstringItem_9 = string.Empty;
            if (ie._BitStringArray_midiAlmL1Health != null) {
                formatData.BeginArray("midiAlmL1Health", bitstringHex_9);
                foreach (var item in ie._BitStringArray_midiAlmL1Health) {
                    bitstringItem_9 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_9);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_10 = new StringBuilder();
            if (ie._BitStringArray_midiAlmL2Health != null) {
                foreach (var item in ie._BitStringArray_midiAlmL2Health) {
                    bitstring_10.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_10 = bitstring_10.ToString();
            string bitstringItem_10 = string.Empty;
            if (ie._BitStringArray_midiAlmL2Health != null) {
                formatData.BeginArray("midiAlmL2Health", bitstringHex_10);
                foreach (var item in ie._BitStringArray_midiAlmL2Health) {
                    bitstringItem_10 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_10);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder bitstring_11 = new StringBuilder();
            if (ie._BitStringArray_midiAlmL5Health != null) {
                foreach (var item in ie._BitStringArray_midiAlmL5Health) {
                    bitstring_11.Append(String.Format("{0}", item));
                }
            }
            string bitstringHex_11 = bitstring_11.ToString();
            string bitstringItem_11 = string.Empty;
            if (ie._BitStringArray_midiAlmL5Health != null) {
                formatData.BeginArray("midiAlmL5Health", bitstringHex_11);
                foreach (var item in ie._BitStringArray_midiAlmL5Health) {
                    bitstringItem_11 = String.Format("{0}", item);
                    formatData.BeginArrayItem(bitstringItem_11);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IeGANSS_SAT_Info_Almanac_MIDIkp"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_MIDIkp ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IeGANSS_SAT_Info_Almanac_MIDIkp"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_SAT_Info_Almanac_MIDIkp ie) {
            return "GANSS_SAT_Info_Almanac_MIDIkp";
        }
    }
}
