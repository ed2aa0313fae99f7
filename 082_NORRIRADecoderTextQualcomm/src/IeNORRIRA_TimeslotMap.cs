using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeNORRIRA_TimeslotMap 
/// DataModel specification mapped to 'IeNORRIRA_TimeslotMap'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_TimeslotMap
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_TimeslotMap.
        /// DataModel specification mapped to 'IeNORRIRA_TimeslotMap'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_TimeslotMap ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_TimeslotMap.
        /// DataModel specification mapped to 'IeNORRIRA_TimeslotMap'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_TimeslotMap ie)
        {
            string text = string.Empty;

            text = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", 
                                  ie.TS7, 
                                  ie.TS6, 
                                  ie.TS5, 
                                  ie.TS4, 
                                  ie.TS3, 
                                  ie.TS2, 
                                  ie.TS1, 
                                  ie.TS0);
            return text;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeNORRIRA_TimeslotMap'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_TimeslotMap ie)
        {
            return "NORRIRA_TSMap";
        }
    }
}
