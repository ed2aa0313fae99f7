using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.BitMaskTables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeSetOfAmrCodecModes_SpeechVersion1 object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetOfAmrCodecModes_SpeechVersion1
    {
        /// <summary>
        /// This function formats the IeSetOfAmrCodecModes_SpeechVersion1 object.
        /// </summary>
        /// <param name="ie">The IeSetOfAmrCodecModes_SpeechVersion1 object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.AmrCodecModes == 0)
            {
                formatData.BeginBitmaskTable(ie.AmrCodecModes, "Set of AMR Codec Modes", SetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(0, ie.AmrCodecModes));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AmrCodecModes, "Set of AMR Codec Modes", string.Empty);
                for (int iBit = 7; iBit >= 0; iBit--)
                {
                    formatData.AddComment(SetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(iBit, ie.AmrCodecModes));
                }
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeSetOfAmrCodecModes_SpeechVersion1 object.
        /// </summary>
        /// <param name="ie">The IeSetOfAmrCodecModes_SpeechVersion1 object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion1 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeSetOfAmrCodecModes_SpeechVersion1 object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeSetOfAmrCodecModes_SpeechVersion1 object.</param>
        /// <returns>The name of the IeSetOfAmrCodecModes_SpeechVersion1 object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion1 ie)
        {
            return "SetOfAmrCodecModes_SpeechVersion1";
        }
    }
}
