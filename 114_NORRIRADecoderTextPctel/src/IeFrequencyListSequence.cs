using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeFrequencyListSequence </para>
    ///<para>File: Text/Pctel/IeFrequencyListSequenceFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeFrequencyListSequence
    {
        /// <summary>
        /// Formats with text message representation for IeFrequencyListSequence.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListSequence ie, FormatData formatData, TextDecoderContext context)
        {
            string instSep = string.Empty;
            // Format Block : IeFrequencyListSequence 'Frequencys'
            if (ie.Frequencys != null)
            {
                formatData.BeginArray("Frequencys", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeFrequencyListSequence.FrequencysElement elem in ie.Frequencys)
                {
                    formatData.BeginArrayItem(instSep);
                    //ie: IeChannel
                    formatData.BeginIE(IeChannel.GetName(elem.Frequency), IeChannel.GetValueText(elem.Frequency));
                    IeChannel.FormatIE(elem.Frequency, (FormatData)formatData, (TextDecoderContext)context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeFrequencyListSequence.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListSequence ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeFrequencyListSequence.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListSequence ie)
        {
            string sName = "Frequency List Sequence";
            return sName;
        }
    }
}
