using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeChannelizationMode </para>
    ///<para>File: Text/Pctel/IeChannelizationModeFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeChannelizationMode
    {
        /// <summary>
        /// Formats with text message representation for IeChannelizationMode.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelizationMode ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeChannelizationMode 'Value'
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.Value), string.Format("Mode {0}", ie.Value.Value));
            IeAsn1DerInteger.FormatIE(ie.Value, (FormatData)formatData, (TextDecoderContext)context);
            formatData.EndIE();
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeChannelizationMode.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelizationMode ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeChannelizationMode.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelizationMode ie)
        {
            string sName = "Channelization Mode";
            return sName;
        }
    }
}
