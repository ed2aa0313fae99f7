using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeBlockQualityTchAmrUlBase
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityTchAmrUlBase
    {
        /// <summary>
        /// Decoding/analysis of IeBlockQualityTchAmrUlBase
        /// </summary>
        /// <param name="ie">IeBlockQualityTchAmrUlBase object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrUlBase ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.BlockQualityLength, ie.Length);
            formatData.BeginIE(IeTimeSlotMode.GetName(ie.TimeslotMode), IeTimeSlotMode.GetValueText(ie.TimeslotMode));
            IeTimeSlotMode.FormatIE(ie.TimeslotMode, formatData, context);
            formatData.EndIE();
            string optionValue = string.Empty;
            if (ie.BlockTypeOptionArray != null)
            {
                formatData.BeginArray(Resources.BlockType, string.Empty);
                foreach (byte blockTypeOption in ie.BlockTypeOptionArray)
                {
                    if (blockTypeOption == 1)
                    {
                        optionValue = Resources.BlockTypeOptionAlignedSent;
                    }
                    else
                    {
                        optionValue = Resources.BlockTypeOptionNotAlignedSent;
                    }
                    formatData.BeginArrayItem(optionValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the formatted text of the value of IeBlockQualityTchAmrUlBase
        /// </summary>
        /// <param name="ie">IeBlockQualityTchAmrUlBase object to get text of value from</param>
        /// <returns>Formatted text of IeBlockQualityTchAmrUlBase value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrUlBase ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeBlockQualityTchAmrUlBase
        /// </summary>
        /// <param name="ie">IeBlockQualityTchAmrUlBase object to get name of</param>
        /// <returns>Name of IeBlockQualityTchAmrUlBase</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrUlBase ie)
        {
            return Resources.BlockQualityTchAmrUlBase;
        }
    }
}
