using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeHandoverDelayInfo;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeHandoverDelayInfo. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverDelayInfo
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.AddField("DL_Last_Packet_Time", (UInt32)ie.UlLastPktTime);
            formatData.AddField("DL_First_Packet_Time", (UInt32)ie.UlFirstPktTime);
            formatData.AddField("DL_Handover_Interrupt_Time", (UInt32)ie.UlHoIntTime);
            formatData.AddField("UL_Last_Packet_Time", (UInt32)ie.DlLastPktTime);
            formatData.AddField("UL_First_Packet_Time", (UInt32)ie.DlFirstPktTime);
            formatData.AddField("UL_Handover_Interrupt_Time", (UInt32)ie.DlHoIntTime);


            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "GSDIO_Communication_Data";
        }
        #endregion


    }
}
