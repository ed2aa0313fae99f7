/*
 * Renders GAN service zone information as the icon indicator field followed by a two-level array.
 * The outer array has one item per service zone string entry. Each item holds its stored length
 * field and an inner array of the string's bytes in decimal. The stored length is shown as is and
 * is not compared with the number of bytes listed.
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
    public static class IeGANServiceZoneInformation
    {
        /// <summary>
        /// Format IeGANServiceZoneInformation to display.
        /// Used by GA_Service_Information_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANServiceZoneInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : GANServiceZoneIconIndicator
            formatData.AddField("GANServiceZoneIconIndicator", ie.GANServiceZoneIconIndicator);
            string strServiceZoneStrings = String.Empty;
            if (ie.ServiceZoneStrings != null)
            {
                formatData.BeginArray("ServiceZoneStrings", strServiceZoneStrings);
                foreach (NORRIRA.Decoder.Messages.L3.IeGANServiceZoneInformation.ServiceZoneStringsElement elementServiceZoneStrings in ie.ServiceZoneStrings)
                {
                    // The outer label strServiceZoneStrings is never reassigned, so every outer
                    // item has an empty label.
                    formatData.BeginArrayItem(strServiceZoneStrings);
                    // Field : LengthofGANServiceZonestring
                    formatData.AddField("LengthofGANServiceZonestring", elementServiceZoneStrings.LengthofGANServiceZonestring);
                    // Declared inside the loop, so each entry's inner array label starts empty and
                    // no byte from the previous entry carries over.
                    string strServiceZoneString = String.Empty;
                    if (elementServiceZoneStrings.ServiceZoneString != null)
                    {
                        formatData.BeginArray("ServiceZoneString", strServiceZoneString);
                        foreach (byte val in elementServiceZoneStrings.ServiceZoneString)
                        {
                            // Bytes 72 and 105 become the items "72" and "105"; no character
                            // decoding is done here.
                            strServiceZoneString = String.Format("{0}", val);
                            formatData.BeginArrayItem(strServiceZoneString);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    // Closes the outer item only after the inner array has ended, which keeps the
                    // nesting matched.
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeGANServiceZoneInformation to String format.
        /// Used by GA_Service_Information_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANServiceZoneInformation ie)
        {
            // Always returns String.Empty and never reads ie.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANServiceZoneInformation ie)
        {
            return "GAN Service Zone Information";
        }
    }
}
