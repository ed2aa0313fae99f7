using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeSIB_TypeExtGANSS
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB_TypeExtGANSS
    {
        /// <summary>
        /// Text formatter extension method for IeSIB_TypeExtGANSS
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS ie, FormatData formatData, TextDecoderContext context)        
        {
            string fieldValue = string.Empty;
            if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_1bis)
            {
                fieldValue = "systemInfoType15-1bis";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_2bis)
            {
                fieldValue = "systemInfoType15-2bis";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_2ter)
            {
                fieldValue = "systemInfoType15-2ter";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_3bis)
            {
                fieldValue = "systemInfoType15-3bis";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_6)
            {
                fieldValue = "systemInfoType15-6";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_7)
            {
                fieldValue = "systemInfoType15-7";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.systemInfoType15_8)
            {
                fieldValue = "systemInfoType15-8";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare9)
            {
                fieldValue = "spare9";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare8)
            {
                fieldValue = "spare8";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare7)
            {
                fieldValue = "spare7";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare6)
            {
                fieldValue = "spare6";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare5)
            {
                fieldValue = "spare5";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare4)
            {
                fieldValue = "spare4";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare3)
            {
                fieldValue = "spare3";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare2)
            {
                fieldValue = "spare2";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS.choice_idx_tv.spare1)
            {
                fieldValue = "spare1";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField(
                "SIB-TypeExtGANSS",
                fieldValue);
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSIB_TypeExtGANSS ie)        
        {
            return "SIB_TypeExtGANSS";
        }
    }
}
