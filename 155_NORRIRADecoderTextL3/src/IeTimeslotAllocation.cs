using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeTimeslotAllocation object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotAllocation
    {
        /// <summary>
        /// This function formats the IeTimeslotAllocation object.
        /// </summary>
        /// <param name="ie">The IeTimeslotAllocation object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotAllocation ie, FormatData formatData, TextDecoderContext context)
        {
            string s_TimeslotAllocation = string.Empty;
            if (ie.TimeslotAllocation != null)
            {
                formatData.BeginArray("TimeslotAllocation", string.Empty);
                foreach (byte item_TimeslotAllocation in ie.TimeslotAllocation)
                {
                    s_TimeslotAllocation = string.Format("{0}", TimeslotAllocationTable.Lookup(item_TimeslotAllocation));
                    formatData.BeginArrayItem(s_TimeslotAllocation);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeTimeslotAllocation object.
        /// </summary>
        /// <param name="ie">The IeTimeslotAllocation object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotAllocation ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeTimeslotAllocation object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeTimeslotAllocation object.</param>
        /// <returns>The name of the IeTimeslotAllocation object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotAllocation ie)
        {
            return "Timeslot Allocation";
        }
    }
}
