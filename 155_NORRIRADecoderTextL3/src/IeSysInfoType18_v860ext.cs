#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeSysInfoType18_v860ext.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType18_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            // if idleModePLMNIdentities is present
            if (ie.OptionalidleModePLMNIdentities != null)
            {
                formatData.BeginIE("idleModePLMNIdentities", IePLMNIdentitiesOfNeighbourCells_v860ext.GetValueText(ie.OptionalidleModePLMNIdentities));
                IePLMNIdentitiesOfNeighbourCells_v860ext.FormatIE(ie.OptionalidleModePLMNIdentities, formatData, context);
                formatData.EndIE();
            }

            // if connectedModePLMNIdentities is present
            if (ie.OptionalconnectedModePLMNIdentities != null)
            {
                formatData.BeginIE("connectedModePLMNIdentities", IePLMNIdentitiesOfNeighbourCells_v860ext.GetValueText(ie.OptionalconnectedModePLMNIdentities));
                IePLMNIdentitiesOfNeighbourCells_v860ext.FormatIE(ie.OptionalconnectedModePLMNIdentities, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v860ext ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18_v860ext ie)
        {
            return "SysInfoType18_v860ext";
        }
    }
}
