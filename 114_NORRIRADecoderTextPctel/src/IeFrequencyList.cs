using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeFrequencyList </para>
    ///<para>File: Text/Pctel/IeFrequencyListFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeFrequencyList
    {
        /// <summary>
        /// Formats with text message representation for IeFrequencyList.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyList ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeFrequencyList 'OptionalBand'
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeFrequencyList 'OptionalChannels'
            if (ie.OptionalChannels != null)
            {
                formatData.BeginIE(IeFrequencyListSequence.GetName(ie.OptionalChannels), IeFrequencyListSequence.GetValueText(ie.OptionalChannels));
                IeFrequencyListSequence.FormatIE(ie.OptionalChannels, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeFrequencyList.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyList ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeFrequencyList.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyList ie)
        {
            string sName = "Frequency List";
            return sName;
        }
    }
}
