using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeArcfnCIValue 
/// DataModel specification mapped to 'IeArcfnCIValue'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeArcfnCIValue
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue.
        /// DataModel specification mapped to 'IeArcfnCIValue'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeQualcommArfcn.GetName(ie.Arfcn), IeQualcommArfcn.GetValueText(ie.Arfcn));
            IeQualcommArfcn.FormatIE(ie.Arfcn, formatData, context);
            formatData.EndIE();
            string ciDisplayString = string.Empty;
            if(ie.CI == -32768)
            {
                ciDisplayString = "  No Ec/Io";
            }
            else
            {
                ciDisplayString = String.Format("{0:F1} dB", (ie.CI / 10.0));
            }
            formatData.AddField("Ec/Io:", ciDisplayString);
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue.
        /// DataModel specification mapped to 'IeArcfnCIValue'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeArcfnCIValue'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue ie)
        {
            return "Arfcn Ec/Io";
        }
    }
}
