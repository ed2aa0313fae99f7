using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeFrameQualityFullModeSettings</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrameQualityFullModeSettings
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeFrameQualityFullModeSettings ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            {
                String tList_FirstColumn = string.Empty;
                if (ie.BlockTypes != null)
                {
                    formatData.BeginArray("BlockTypeListList", string.Empty);
                    foreach (Byte item in ie.BlockTypes)
                    {
                        tList_FirstColumn = string.Format("{0:X02}", item);
                        formatData.BeginArrayItem(tList_FirstColumn);
                        {
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeFrameQualityFullModeSettings ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeFrameQualityFullModeSettings ie)
        {
            return "Frame Quality Full Mode Settings";
        }
    }
}
