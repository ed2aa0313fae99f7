using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeLCS_QoS
    {
        /// <summary>Format the content of the IeLCS_QoS, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeLCS_QoS ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalhorizontalAccuracy != null)
            {

                formatData.BeginIE(ie.OptionalhorizontalAccuracy.GetName(), ie.OptionalhorizontalAccuracy.GetValueText());
                ie.OptionalhorizontalAccuracy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalverticalCoordinateRequest != null)
            {
                formatData.BeginIE(ie.OptionalverticalCoordinateRequest.GetName(), ie.OptionalverticalCoordinateRequest.GetValueText());
                ie.OptionalverticalCoordinateRequest.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalverticalAccuracy != null)
            {

                formatData.BeginIE(ie.OptionalverticalAccuracy.GetName(), ie.OptionalverticalAccuracy.GetValueText());
                ie.OptionalverticalAccuracy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalresponseTime != null)
            {
                formatData.BeginIE(ie.OptionalresponseTime.GetName(), ie.OptionalresponseTime.GetValueText());
                ie.OptionalresponseTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE(ie.OptionalextensionContainer.GetName(), ie.OptionalextensionContainer.GetValueText());
                ie.OptionalextensionContainer.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalvelocityRequest != null)
            {
                formatData.BeginIE(ie.OptionalvelocityRequest.GetName(), ie.OptionalvelocityRequest.GetValueText());
                ie.OptionalvelocityRequest.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Gets the value text of the IeLCS_QoS.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeLCS_QoS</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_QoS ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeLCS_QoS.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeLCS_QoS</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_QoS ie)
        {
            return "LCS_QoS";
        }
    }
}
