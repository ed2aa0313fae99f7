using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeChannelDescription2 object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescription2
    {
        /// <summary>
        /// This function formats the IeChannelDescription2 object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription2 object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelDescription2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel type", string.Format("({0}) {1}", ie.chType, ChannelType_CD2Table.Lookup(ie.chType)));
            if (ie.Optionalcdsh != null)
            {
                    IeChannelDescription2_SubChannel.FormatIE(ie.Optionalcdsh, formatData, context);
            }

            if (ie.Optionalcdat != null)
            {
                string s_Optionalcdat = string.Empty;
                if (ie.Optionalcdat.additionalTimeslots == 0)
                {
                    s_Optionalcdat = "No additional timeslots";
                }
                else if (ie.Optionalcdat.additionalTimeslots == 1)
                {
                    s_Optionalcdat = string.Format("At TS{0}", ie.tn - 1);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 2)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}", ie.tn + 1, ie.tn - 1);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 3)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}, TS{2}", ie.tn + 1, ie.tn - 1, ie.tn - 2);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 4)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}, TS{2}, TS{3}", ie.tn + 1, ie.tn - 1, ie.tn - 2, ie.tn - 3);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 5)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}, TS{2}, TS{3}, TS{4}", ie.tn + 1, ie.tn - 1, ie.tn - 2, ie.tn - 3, ie.tn - 4);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 6)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}, TS{2}, TS{3}, TS{4}, TS{5}", ie.tn + 1, ie.tn - 1, ie.tn - 2, ie.tn - 3, ie.tn - 4, ie.tn - 5);
                }
                else if (ie.Optionalcdat.additionalTimeslots == 7)
                {
                    s_Optionalcdat = string.Format("At TS{0}, TS{1}, TS{2}, TS{3}, TS{4}, TS{5}, TS{6}", ie.tn + 1, ie.tn - 1, ie.tn - 2, ie.tn - 3, ie.tn - 4, ie.tn - 5, ie.tn - 6);
                }
                formatData.BeginIE("Additional timeslots", s_Optionalcdat);
                    IeChannelDescription2_AdditionalTimeslots.FormatIE(ie.Optionalcdat, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("Timeslot number (TN)", ie.tn);
            formatData.AddField("Training sequence code (TSC)", ie.tsc);
            formatData.AddField("Hopping RF channel", string.Format("({0}) {1}", ie.hopping, HoppingChannelTable.Lookup(ie.hopping)));
            if (ie.OptionalHOP != null)
            {
                formatData.AddField("Mobile allocation index offset (MAIO)", ie.OptionalHOP.maio);                formatData.AddField("Hopping sequence number (HSN)", ie.OptionalHOP.hsn);            }

            if (ie.OptionalNOHOP != null)
            {
                formatData.AddField("Absolute radio frequency channel number (ARFCN)", ie.OptionalNOHOP.arfcn);            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeChannelDescription2 object.
        /// </summary>
        /// <param name="ie">The IeChannelDescription2 object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescription2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeChannelDescription2 object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeChannelDescription2 object.</param>
        /// <returns>The name of the IeChannelDescription2 object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescription2 ie)
        {
            return "Channel Description 2";
        }
    }
}
