using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeNORRIRA_HSPA_CAPABILITY 
/// DataModel specification mapped to 'IeNORRIRA_HSPA_CAPABILITY'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_HSPA_CAPABILITY
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_CAPABILITY.
        /// DataModel specification mapped to 'IeNORRIRA_HSPA_CAPABILITY'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_CAPABILITY ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeNORRIRA_HSPA_TYPE.GetName(ie.Type), IeNORRIRA_HSPA_TYPE.GetValueText(ie.Type));
            IeNORRIRA_HSPA_TYPE.FormatIE(ie.Type, formatData, context);
            formatData.EndIE();
            formatData.AddField("HS-DSCH physical layer category:", ie.HspaCategory);
            formatData.AddField("E-DCH physical layer category:", ie.HsupaCategory);
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_CAPABILITY.
        /// DataModel specification mapped to 'IeNORRIRA_HSPA_CAPABILITY'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_CAPABILITY ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeNORRIRA_HSPA_CAPABILITY'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_HSPA_CAPABILITY ie)
        {
            return "IeNORRIRA_HSPA_CAPABILITY";
        }
    }
}
