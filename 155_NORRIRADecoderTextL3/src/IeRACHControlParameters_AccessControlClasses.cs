using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeRACHControlParameters_AccessControlClasses object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRACHControlParameters_AccessControlClasses
    {
        /// <summary>
        /// This function formats the IeRACHControlParameters_AccessControlClasses object.
        /// </summary>
        /// <param name="ie">The IeRACHControlParameters_AccessControlClasses object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Emergency Call allowed", string.Format("({0}) {1}", ie.ec, EmergencyCallTableTable.Lookup(ie.ec)));
            String s_BarredClasses = string.Empty;
            if (ie.BarredClasses != null)
            {
                formatData.BeginArray("Barred classes", string.Empty);
                foreach (byte item_BarredClasses in ie.BarredClasses)
                {
                    s_BarredClasses = string.Format("{0}", item_BarredClasses);
                    formatData.BeginArrayItem(s_BarredClasses);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeRACHControlParameters_AccessControlClasses object.
        /// </summary>
        /// <param name="ie">The IeRACHControlParameters_AccessControlClasses object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeRACHControlParameters_AccessControlClasses object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeRACHControlParameters_AccessControlClasses object.</param>
        /// <returns>The name of the IeRACHControlParameters_AccessControlClasses object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters_AccessControlClasses ie)
        {
            return "Access control";
        }
    }
}
