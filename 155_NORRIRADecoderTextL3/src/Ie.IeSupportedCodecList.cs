using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.BitMaskTables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeSupportedCodecList
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedCodecList
    {
        /// <summary>
        /// Format a value of type IeSupportedCodecList
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSupportedCodecList ie, FormatData formatData, TextDecoderContext context)
        {
            // (START-EMPSL-TEXT)
            if (ie.SupportedCodecs != null)
            {
                string arrayIndex = String.Empty;

                formatData.BeginArray("Supported Codecs", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeSupportedCodecList.SupportedCodecsElement arrayItem in ie.SupportedCodecs)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.AddField("System ID", string.Format("({0}) {1}", arrayItem.SystemId, NORRIRA.Decoder.Text.L3.Tables.SupportedCodecSystemIdTable.Lookup(arrayItem.SystemId)));
                    if (arrayItem.OptionalNORMAL != null)
                    {
                        if (arrayItem.OptionalNORMAL.bitmap16 == 0)
                        {
                            formatData.BeginBitmaskTable(arrayItem.OptionalNORMAL.bitmap16, "Bitmap", NORRIRA.Decoder.Text.L3.BitMaskTables.SupportedCodecBitmap16BitMaskTable.Lookup(0, arrayItem.OptionalNORMAL.bitmap16));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(arrayItem.OptionalNORMAL.bitmap16, "Bitmap", String.Empty);
                            for (int i = 15; i >= 0; i--)
                            {
                                formatData.AddComment(NORRIRA.Decoder.Text.L3.BitMaskTables.SupportedCodecBitmap16BitMaskTable.Lookup(i, arrayItem.OptionalNORMAL.bitmap16));
                            }
                            formatData.EndBitmaskTable();
                        }
                    }

                    if (arrayItem.OptionalSHORT != null)
                    {
                        if (arrayItem.OptionalSHORT.bitmap8 == 0)
                        {
                            formatData.BeginBitmaskTable(arrayItem.OptionalSHORT.bitmap8, "Bitmap", NORRIRA.Decoder.Text.L3.BitMaskTables.SupportedCodecBitmap8BitMaskTable.Lookup(0, arrayItem.OptionalSHORT.bitmap8));
                            formatData.EndBitmaskTable();
                        }
                        else
                        {
                            formatData.BeginBitmaskTable(arrayItem.OptionalSHORT.bitmap8, "Bitmap", String.Empty);
                            for (int i = 7; i >= 0; i--)
                            {
                                formatData.AddComment(NORRIRA.Decoder.Text.L3.BitMaskTables.SupportedCodecBitmap8BitMaskTable.Lookup(i, arrayItem.OptionalSHORT.bitmap8));
                            }
                            formatData.EndBitmaskTable();
                        }
                    }
                    if (arrayItem.Optionaldata != null)
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(arrayItem.Optionaldata), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(arrayItem.Optionaldata)); NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(arrayItem.Optionaldata, formatData, context); formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // (END-EMPSL-TEXT)
        }

        /// <summary>
        /// Get a value string for the ie IeSupportedCodecList
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSupportedCodecList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeSupportedCodecList
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSupportedCodecList ie)
        {
            return "Supported Codecs";
        }
    }
}
