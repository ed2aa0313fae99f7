using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IePacketChannelDescription object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketChannelDescription
    {
        /// <summary>
        /// This function formats the IePacketChannelDescription object.
        /// </summary>
        /// <param name="ie">The IePacketChannelDescription object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketChannelDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel type", string.Format("({0}) Spare", ie.ChannelType));
            formatData.AddField("Timeslot number (TN)", ie.Timeslot);
            formatData.AddField("Training sequence code (TSC)", ie.TSC);
            if (ie.OptionalINDIR != null)
            {
                if ((ie.OptionalINDIR.OptionalNOHOP != null))
                {
                    formatData.AddField("ARFCN", ie.OptionalINDIR.OptionalNOHOP.ARFCN);                }

                if ((ie.OptionalINDIR.OptionalHOP != null))
                {
                    formatData.AddField("Mobile allocation index offset (MAIO)", ie.OptionalINDIR.OptionalHOP.Maio_indir);
                    formatData.AddField("MA_NUMBER_IND", string.Format("MA_NUMBER = {0}", (ie.OptionalINDIR.OptionalHOP.MA_NUMBER_IND + 14)));
                    if ((ie.OptionalINDIR.OptionalHOP.OptionalCM != null))
                    {
                        formatData.AddField("CHANGE_MARK", ie.OptionalINDIR.OptionalHOP.OptionalCM.CHANGE_MARK);                    }

                }

            }

            if (ie.OptionalDIR != null)
            {
                formatData.AddField("Mobile allocation index offset (MAIO)", ie.OptionalDIR.Maio_dir);                formatData.AddField("Hopping sequence number (HSN)", ie.OptionalDIR.Hsn_dir);            }

        }

        /// <summary>
        /// This function retrieves the value text of the IePacketChannelDescription object.
        /// </summary>
        /// <param name="ie">The IePacketChannelDescription object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketChannelDescription ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IePacketChannelDescription object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IePacketChannelDescription object.</param>
        /// <returns>The name of the IePacketChannelDescription object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketChannelDescription ie)
        {
            return "Packet Channel Description";
        }
    }
}
