using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///<para>Summary: Provides generated formatting with text message representation for IeBandParams </para>
    ///<para>File: Text/Pctel/IeBandParamsFormat.cs</para>
    ///<para>Generated from EMP</para>
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeBandParams
    {
        /// <summary>
        /// Formats with text message representation for IeBandParams.
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBandParams ie, FormatData formatData, TextDecoderContext context)
        {
            // Format Block : IeBandParams 'OptionalBand'
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeBandParams 'OptionalChannelization'
            if (ie.OptionalChannelization != null)
            {
                formatData.BeginIE(IeChannelizationMode.GetName(ie.OptionalChannelization), IeChannelizationMode.GetValueText(ie.OptionalChannelization));
                IeChannelizationMode.FormatIE(ie.OptionalChannelization, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }

            // Format Block : IeBandParams 'OptionalChannelStyle'
            if (ie.OptionalChannelStyle != null)
            {
                formatData.BeginIE(IeChannelStyleCode.GetName(ie.OptionalChannelStyle), IeChannelStyleCode.GetValueText(ie.OptionalChannelStyle));
                IeChannelStyleCode.FormatIE(ie.OptionalChannelStyle, (FormatData)formatData, (TextDecoderContext)context);
                formatData.EndIE();
            }
        }
        
        // Get valuetext
        /// <summary>
        /// Get valuetext for IeBandParams.
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBandParams ie)
        {
            string sValueText = string.Empty;
            return sValueText;
        }
        
        // Get name
        /// <summary>
        /// Get name for IeBandParams.
        /// </summary>
        static public string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBandParams ie)
        {
            string sName = "Band Params";
            return sName;
        }
    }
}
