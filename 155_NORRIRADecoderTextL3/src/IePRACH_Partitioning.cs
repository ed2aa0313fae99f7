using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IePRACH_Partitioning'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IePRACH_Partitioning
    {
        /// <summary>
        /// Method to format the IE _PRACH_Partitioning HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString_4 = String.Empty;
            if (ie._choice_2 == 0)
            {
                tempString_4 = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                tempString_4 = "tdd";
            }
            else
            {
                tempString_4 = "ERROR Unknown choice";
            }

            formatData.AddField("PRACH-Partitioning", tempString_4);
            if (ie.Optionalfdd != null)
            {
                string tempString_18 = String.Empty;
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    formatData.BeginArray("fdd", tempString_18);
                    foreach (var list in ie.Optionalfdd._sequence_1)
                    {
                        formatData.BeginArrayItem(tempString_18);
                        IeASCSetting_FDD.FormatIE(list, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.Optionaltdd != null)
            {
                string tempString_20 = String.Empty;
                if (ie.Optionaltdd._sequence_2 != null)
                {
                    formatData.BeginArray("tdd", tempString_20);
                    foreach (var list in ie.Optionaltdd._sequence_2)
                    {
                        formatData.BeginArrayItem(tempString_20);
                        IeASCSetting_TDD.FormatIE(list, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _PRACH_Partitioning value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _PRACH_Partitioning
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_Partitioning ie)
        {
            return "PRACH_Partitioning";
        }
    }
}
