using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IePLMNCtrl 
/// DataModel specification mapped to 'IePLMNCtrl'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMNCtrl
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IePLMNCtrl.
        /// DataModel specification mapped to 'IePLMNCtrl'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePLMNCtrl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PLMN settings:", String.Format("{0} - {1}", ie.PlmnControlStatus, NORRIRA.Decoder.Text.Qualcomm.Tables.PLMN_ActionTable.Lookup(ie.PlmnControlStatus)));

            if (ie.OptionalGalsarenDigit1 != null)
            {
                formatData.AddField("PLMN:", String.Format("{0}{1}{2}",
                        ie.OptionalGalsarenDigit1, ie.OptionalGalsarenDigit2, ie.OptionalGalsarenDigit3));

                var txt = string.Empty;
                if (ie.OptionalMncDigit3 == 0xF)
                {
                    txt = String.Format("{0}{1}",
                        ie.OptionalMncDigit1, ie.OptionalMncDigit2);
                }
                else
                {
                    txt = string.Format("{0}{1}{2}",
                        ie.OptionalMncDigit1,
                        ie.OptionalMncDigit2,
                        ie.OptionalMncDigit3);
                }

                formatData.AddField(string.Empty, txt);
            }
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IePLMNCtrl.
        /// DataModel specification mapped to 'IePLMNCtrl'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePLMNCtrl ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IePLMNCtrl'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePLMNCtrl ie)
        {
            return "IePLMNCtrl";
        }
    }
}
