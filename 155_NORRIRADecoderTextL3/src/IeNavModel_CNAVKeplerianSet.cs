using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region Ie NavModel_CNAVKeplerianSet
    /// <summary>
    /// Format extension method
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModel_CNAVKeplerianSet // Element
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNavModel_CNAVKeplerianSet ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder il_bdBitToBooleanFalse = new StringBuilder();
            if (ie._BitStringArray_cnavTop != null)
            {
                foreach (byte field in ie._BitStringArray_cnavTop) {
                    il_bdBitToBooleanFalse.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue = il_bdBitToBooleanFalse.ToString();
            string ForameterdescriptionbitStringField = string.Empty;
            if (ie._BitStringArray_cnavTop != null) {
                formatData.BeginArray("cnavTop", il_bdBitToBooleanTrue);
                foreach (byte field in ie._BitStringArray_cnavTop) {
                    ForameterdescriptionbitStringField = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse1 = new StringBuilder();
            if (ie._BitStringArray_cnavURAindex != null)
            {
                foreach (byte field in ie._BitStringArray_cnavURAindex) {
                    il_bdBitToBooleanFalse1.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue1 = il_bdBitToBooleanFalse1.ToString();
            string ForameterdescriptionbitStringField1 = string.Empty;
            if (ie._BitStringArray_cnavURAindex != null) {
                formatData.BeginArray("cnavURAindex", il_bdBitToBooleanTrue1);
                foreach (byte field in ie._BitStringArray_cnavURAindex) {
                    ForameterdescriptionbitStringField1 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse2 = new StringBuilder();
            if (ie._BitStringArray_cnavDeltaA != null)
            {
                foreach (byte field in ie._BitStringArray_cnavDeltaA) {
                    il_bdBitToBooleanFalse2.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue2 = il_bdBitToBooleanFalse2.ToString();
            string ForameterdescriptionbitStringField2 = string.Empty;
            if (ie._BitStringArray_cnavDeltaA != null) {
                formatData.BeginArray("cnavDeltaA", il_bdBitToBooleanTrue2);
                foreach (byte field in ie._BitStringArray_cnavDeltaA) {
                    ForameterdescriptionbitStringField2 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse3 = new StringBuilder();
            if (ie._BitStringArray_cnavAdot != null)
            {
                foreach (byte field in ie._BitStringArray_cnavAdot) {
                    il_bdBitToBooleanFalse3.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue3 = il_bdBitToBooleanFalse3.ToString();
            string ForameterdescriptionbitStringField3 = string.Empty;
            if (ie._BitStringArray_cnavAdot != null) {
                formatData.BeginArray("cnavAdot", il_bdBitToBooleanTrue3);
                foreach (byte field in ie._BitStringArray_cnavAdot) {
                    ForameterdescriptionbitStringField3 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse4 = new StringBuilder();
            if (ie._BitStringArray_cnavDeltaNo != null)
            {
                foreach (byte field in ie._BitStringArray_cnavDeltaNo) {
                    il_bdBitToBooleanFalse4.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue4 = il_bdBitToBooleanFalse4.ToString();
            string ForameterdescriptionbitStringField4 = string.Empty;
            if (ie._BitStringArray_cnavDeltaNo != null) {
                formatData.BeginArray("cnavDeltaNo", il_bdBitToBooleanTrue4);
                foreach (byte field in ie._BitStringArray_cnavDeltaNo) {
                    ForameterdescriptionbitStringField4 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField4);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse5 = new StringBuilder();
            if (ie._BitStringArray_cnavDeltaNoDot != null)
            {
                foreach (byte field in ie._BitStringArray_cnavDeltaNoDot) {
                    il_bdBitToBooleanFalse5.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue5 = il_bdBitToBooleanFalse5.ToString();
            string ForameterdescriptionbitStringField5 = string.Empty;
            if (ie._BitStringArray_cnavDeltaNoDot != null) {
                formatData.BeginArray("cnavDeltaNoDot", il_bdBitToBooleanTrue5);
                foreach (byte field in ie._BitStringArray_cnavDeltaNoDot) {
                    ForameterdescriptionbitStringField5 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField5);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse6 = new StringBuilder();
            if (ie._BitStringArray_cnavMo != null)
            {
                foreach (byte field in ie._BitStringArray_cnavMo) {
                    il_bdBitToBooleanFalse6.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue6 = il_bdBitToBooleanFalse6.ToString();
            string ForameterdescriptionbitStringField6 = string.Empty;
            if (ie._BitStringArray_cnavMo != null) {
                formatData.BeginArray("cnavMo", il_bdBitToBooleanTrue6);
                foreach (byte field in ie._BitStringArray_cnavMo) {
                    ForameterdescriptionbitStringField6 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField6);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse7 = new StringBuilder();
            if (ie._BitStringArray_cnavE != null)
            {
                foreach (byte field in ie._BitStringArray_cnavE) {
                    il_bdBitToBooleanFalse7.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue7 = il_bdBitToBooleanFalse7.ToString();
            string ForameterdescriptionbitStringField7 = string.Empty;
            if (ie._BitStringArray_cnavE != null) {
                formatData.BeginArray("cnavE", il_bdBitToBooleanTrue7);
                foreach (byte field in ie._BitStringArray_cnavE) {
                    ForameterdescriptionbitStringField7 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField7);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse8 = new StringBuilder();
            if (ie._BitStringArray_cnavOmega != null)
            {
                foreach (byte field in ie._BitStringArray_cnavOmega) {
                    il_bdBitToBooleanFalse8.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue8 = il_bdBitToBooleanFalse8.ToString();
            string ForameterdescriptionbitStringField8 = string.Empty;
            if (ie._BitStringArray_cnavOmega != null) {
                formatData.BeginArray("cnavOmega", il_bdBitToBooleanTrue8);
                foreach (byte field in ie._BitStringArray_cnavOmega) {
                    ForameterdescriptionbitStringField8 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField8);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse9 = new StringBuilder();
            if (ie._BitStringArray_cnavOMEGA0 != null)
            {
                foreach (byte field in ie._BitStringArray_cnavOMEGA0) {
                    il_bdBitToBooleanFalse9.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue9 = il_bdBitToBooleanFalse9.ToString();
            string ForameterdescriptionbitStringField9 = string.Empty;
            if (ie._BitStringArray_cnavOMEGA0 != null) {
                formatData.BeginArray("cnavOMEGA0", il_bdBitToBooleanTrue9);
                foreach (byte field in ie._BitStringArray_cnavOMEGA0) {
                    ForameterdescriptionbitStringField9 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField9);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse10 = new StringBuilder();
            if (ie._BitStringArray_cnavDeltaOmegaDot != null)
            {
                foreach (byte field in ie._BitStringArray_cnavDeltaOmegaDot) {
                    il_bdBitToBooleanFalse10.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue10 = il_bdBitToBooleanFalse10.ToString();
            string ForameterdescriptionbitStringField10 = string.Empty;
            if (ie._BitStringArray_cnavDeltaOmegaDot != null) {
                formatData.BeginArray("cnavDeltaOmegaDot", il_bdBitToBooleanTrue10);
                foreach (byte field in ie._BitStringArray_cnavDeltaOmegaDot) {
                    ForameterdescriptionbitStringField10 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField10);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse11 = new StringBuilder();
            if (ie._BitStringArray_cnavIo != null)
            {
                foreach (byte field in ie._BitStringArray_cnavIo) {
                    il_bdBitToBooleanFalse11.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue11 = il_bdBitToBooleanFalse11.ToString();
            string ForameterdescriptionbitStringField11 = string.Empty;
            if (ie._BitStringArray_cnavIo != null) {
                formatData.BeginArray("cnavIo", il_bdBitToBooleanTrue11);
                foreach (byte field in ie._BitStringArray_cnavIo) {
                    ForameterdescriptionbitStringField11 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField11);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse12 = new StringBuilder();
            if (ie._BitStringArray_cnavIoDot != null)
            {
                foreach (byte field in ie._BitStringArray_cnavIoDot) {
                    il_bdBitToBooleanFalse12.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue12 = il_bdBitToBooleanFalse12.ToString();
            string ForameterdescriptionbitStringField12 = string.Empty;
            if (ie._BitStringArray_cnavIoDot != null) {
                formatData.BeginArray("cnavIoDot", il_bdBitToBooleanTrue12);
                foreach (byte field in ie._BitStringArray_cnavIoDot) {
                    ForameterdescriptionbitStringField12 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField12);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse13 = new StringBuilder();
            if (ie._BitStringArray_cnavCis != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCis) {
                    il_bdBitToBooleanFalse13.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue13 = il_bdBitToBooleanFalse13.ToString();
            string ForameterdescriptionbitStringField13 = string.Empty;
            if (ie._BitStringArray_cnavCis != null) {
                formatData.BeginArray("cnavCis", il_bdBitToBooleanTrue13);
                foreach (byte field in ie._BitStringArray_cnavCis) {
                    ForameterdescriptionbitStringField13 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField13);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse14 = new StringBuilder();
            if (ie._BitStringArray_cnavCic != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCic) {
                    il_bdBitToBooleanFalse14.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue14 = il_bdBitToBooleanFalse14.ToString();
            string ForameterdescriptionbitStringField14 = string.Empty;
            if (ie._BitStringArray_cnavCic != null) {
                formatData.BeginArray("cnavCic", il_bdBitToBooleanTrue14);
                foreach (byte field in ie._BitStringArray_cnavCic) {
                    ForameterdescriptionbitStringField14 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField14);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse15 = new StringBuilder();
            if (ie._BitStringArray_cnavCrs != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCrs) {
                    il_bdBitToBooleanFalse15.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue15 = il_bdBitToBooleanFalse15.ToString();
            string ForameterdescriptionbitStringField15 = string.Empty;
            if (ie._BitStringArray_cnavCrs != null) {
                formatData.BeginArray("cnavCrs", il_bdBitToBooleanTrue15);
                foreach (byte field in ie._BitStringArray_cnavCrs) {
                    ForameterdescriptionbitStringField15 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField15);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse16 = new StringBuilder();
            if (ie._BitStringArray_cnavCrc != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCrc) {
                    il_bdBitToBooleanFalse16.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue16 = il_bdBitToBooleanFalse16.ToString();
            string ForameterdescriptionbitStringField16 = string.Empty;
            if (ie._BitStringArray_cnavCrc != null) {
                formatData.BeginArray("cnavCrc", il_bdBitToBooleanTrue16);
                foreach (byte field in ie._BitStringArray_cnavCrc) {
                    ForameterdescriptionbitStringField16 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField16);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse17 = new StringBuilder();
            if (ie._BitStringArray_cnavCus != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCus) {
                    il_bdBitToBooleanFalse17.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue17 = il_bdBitToBooleanFalse17.ToString();
            string ForameterdescriptionbitStringField17 = string.Empty;
            if (ie._BitStringArray_cnavCus != null) {
                formatData.BeginArray("cnavCus", il_bdBitToBooleanTrue17);
                foreach (byte field in ie._BitStringArray_cnavCus) {
                    ForameterdescriptionbitStringField17 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField17);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            StringBuilder il_bdBitToBooleanFalse18 = new StringBuilder();
            if (ie._BitStringArray_cnavCuc != null)
            {
                foreach (byte field in ie._BitStringArray_cnavCuc) {
                    il_bdBitToBooleanFalse18.Append(string.Format("{0}", field));
                }
            }
            string il_bdBitToBooleanTrue18 = il_bdBitToBooleanFalse18.ToString();
            string ForameterdescriptionbitStringField18 = string.Empty;
            if (ie._BitStringArray_cnavCuc != null) {
                formatData.BeginArray("cnavCuc", il_bdBitToBooleanTrue18);
                foreach (byte field in ie._BitStringArray_cnavCuc) {
                    ForameterdescriptionbitStringField18 = string.Format("{0}", field);
                    formatData.BeginArrayItem(ForameterdescriptionbitStringField18);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get Information Element value as a string
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNavModel_CNAVKeplerianSet ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get Information Element name as a string
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNavModel_CNAVKeplerianSet ie)
        {
            return "NavModel_CNAVKeplerianSet";
        }

    }
    #endregion
}
