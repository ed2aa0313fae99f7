using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI4_RestOctets_O
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_O ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalSelParam != null)) { 
                formatData.BeginIE(IeSysInfo3_SelectionParameters.GetName(ie.OptionalSelParam), IeSysInfo3_SelectionParameters.GetValueText(ie.OptionalSelParam)); 
                IeSysInfo3_SelectionParameters.FormatIE(ie.OptionalSelParam,formatData, context); 
                formatData.EndIE(); 
            }
            if ((ie.OptionalPowerOffset != null)) { 
                IeSysInfo3_PowerOffset.FormatIE(ie.OptionalPowerOffset, formatData, context); 
            }
            if ((ie.OptionalGprsInd != null)) { 
                formatData.BeginIE(IeSysInfo3_GprsIndication.GetName(ie.OptionalGprsInd), IeSysInfo3_GprsIndication.GetValueText(ie.OptionalGprsInd)); 
                IeSysInfo3_GprsIndication.FormatIE(ie.OptionalGprsInd,formatData, context); 
                formatData.EndIE(); 
            }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_O ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_O ie)
        {
            return "SI4_RestOctets_O";
        }
        #endregion
    }
}
