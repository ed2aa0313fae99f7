#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeMBMS_SelectedServiceInfo.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SelectedServiceInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServiceInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string value;

            value = string.Empty;
            if (ie._choice_2 == 0)
            {
                value = "none";
            }
                else if (ie._choice_2 == 1)
                {
                    value = "some";
                }
                else
                {
                    value = "ERROR Unknown choice";
                }
            formatData.AddField("status", value);
            if (ie.Optionalnone != null) { };
            if (ie.Optionalsome != null)
            {
                formatData.BeginIE("some", IeMBMS_SelectedServicesListFull.GetValueText(ie.Optionalsome));
                IeMBMS_SelectedServicesListFull.FormatIE(ie.Optionalsome, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServiceInfo ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServiceInfo ie)
        {
            return "MBMS_SelectedServiceInfo";
        }
    }
}
