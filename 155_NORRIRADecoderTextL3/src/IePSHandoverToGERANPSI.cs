/*
 * Renders three PSI blocks, 1, 2 and 14, in that fixed order. Each block is a payload field
 * followed by an array with one decimal item per byte. The payload fields are always added, but
 * each byte array is added only when it is non-null, so a payload value can appear with no array
 * after it.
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
    public static class IePSHandoverToGERANPSI
    {
        /// <summary>
        /// Format IePSHandoverToGERANPSI to display.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANPSI ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : PSI1 Payload
            formatData.AddField("PSI1Payload", ie.PSI1Payload);
            // Field : PSI1
            string strPSI1 = String.Empty;
            // A null value skips only this array; the PSI2 and PSI14 blocks below are still
            // written.
            if (ie.PSI1 != null)
            {
                // strPSI1 is still empty at this point, so the array label is empty; it is
                // reassigned only inside the loop.
                formatData.BeginArray("PSI1", strPSI1);
                foreach (byte val in ie.PSI1)
                {
                    // Decimal with no padding, so a byte 7 gives "7" and 255 gives "255".
                    strPSI1 = String.Format("{0}", val);
                    formatData.BeginArrayItem(strPSI1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // Field : PSI2 Payload
            formatData.AddField("PSI2Payload", ie.PSI2Payload);
            // Field : PSI2
            string strPSI2 = String.Empty;
            if (ie.PSI2 != null)
            {
                formatData.BeginArray("PSI2", strPSI2);
                foreach (byte val in ie.PSI2)
                {
                    strPSI2 = String.Format("{0}", val);
                    formatData.BeginArrayItem(strPSI2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // Field : PSI14 Payload
            formatData.AddField("PSI14Payload", ie.PSI14Payload);
            // Field : PSI14
            string strPSI14 = String.Empty;
            if (ie.PSI14 != null)
            {
                formatData.BeginArray("PSI14", strPSI14);
                foreach (byte val in ie.PSI14)
                {
                    strPSI14 = String.Format("{0}", val);
                    formatData.BeginArrayItem(strPSI14);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IePSHandoverToGERANPSI to String format.
        /// Used by GPRS_GAN_GPRS_PS_HANDOVER_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANPSI ie)
        {
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANPSI ie)
        {
            // Returns a fixed label without reading ie, so it also works on a null ie.
            return "PSHandoverToGERANPSI";
        }
    }
}
