/*
 * Renders an AP service name element into the FormatData tree. The Type code is shown together
 * with its lookup text, and then each of the optional byte sequences vData, cData and uData
 * appears only when it is non-null. vData is flattened into one hex string, which becomes the
 * label of an array with no items. cData and uData become arrays with one decimal item per byte.
 * GetValueText and GetName return fixed text without reading the element.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAPServiceName
    {
        /// <summary>
        /// Format IeAPServiceName to display.
        /// Used by GA_Access_Request_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAPServiceName ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Type
            formatData.AddField("Type", String.Format("({0}) {1}", ie.Type, APTypeTypeTable.Lookup(ie.Type)));
            // Built before the null check so the same buffer serves the Value array later; it
            // stays empty when vData is null.
            System.Text.StringBuilder vDataString = new System.Text.StringBuilder();
            if (ie.OptionalvData != null)
            {
                foreach (byte octet in ie.OptionalvData)
                {
                    // Lowercase hex with no padding and no separator between bytes, so the bytes
                    // 0x0A and 0xFF give "a (Hex)ff (Hex)".
                    vDataString.Append(string.Format("{0:x} (Hex)", octet));
                }
            }
            // Get string format of vData.
            string strvDataString = vDataString.ToString();
            // Field : Value
            if (ie.OptionalvData != null)
            {
                // The whole hex string is the array label and no items are added, so EndArray
                // follows BeginArray directly.
                formatData.BeginArray("Value", strvDataString);
                formatData.EndArray();
            }
            // Field : cData
            string strcData = String.Empty;
            if (ie.OptionalcData != null)
            {
                // The label passed here is still the empty string, since strcData is only
                // reassigned inside the loop.
                formatData.BeginArray("cData", strcData);
                foreach (byte val in ie.OptionalcData)
                {
                    // Each byte is printed in decimal as its own array item, so 200 becomes "200".
                    strcData = String.Format("{0}", val);
                    formatData.BeginArrayItem(strcData);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // Field : uData
            string struData = String.Empty;
            if (ie.OptionaluData != null)
            {
                formatData.BeginArray("uData", struData);
                foreach (byte val in ie.OptionaluData)
                {
                    struData = String.Format("{0}", val);
                    formatData.BeginArrayItem(struData);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeAPServiceName to String format.
        /// Used by GA_Access_Request_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAPServiceName ie)
        {
            // Always returns String.Empty and never reads ie, so a null ie is accepted.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAPServiceName ie)
        {
            return "AP Service name";
        }
    }
}
