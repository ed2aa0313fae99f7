#pragma warning disable 0162, 0219, 0414

using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeDL_InformationPerRL_List_v6b0ext.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_List_v6b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_v6b0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string value;

            // if DL-InformationPerRL-List-v6b0ext is present
            if (ie._sequence_1 != null)
            {
                // declare value variable
                value = string.Empty;

                // if there is some element in the array
                if (ie._sequence_1 != null)
                {
                       
                    formatData.BeginArray("DL-InformationPerRL-List-v6b0ext", string.Empty);

                    // for each element in array
                    foreach (NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_v6b0ext DL_InformationPerRL_List_v6b0ext in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(value);
                        IeDL_InformationPerRL_v6b0ext.FormatIE(DL_InformationPerRL_List_v6b0ext, formatData, context);
                        formatData.EndArrayItem();
                         
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_v6b0ext ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_v6b0ext ie)
        {
            return "DL_InformationPerRL_List_v6b0ext";
        }
    }
}
