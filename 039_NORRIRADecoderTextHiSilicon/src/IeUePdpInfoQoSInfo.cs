using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfoQoSInfo;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeUePdpInfoQoSInfo. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUePdpInfoQoSInfo
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.AddField("Qci", (Byte)ie.Qci);
            formatData.AddField("Ul_Max_Rate", (UInt32)ie.UlMaxRate);
            formatData.AddField("Dl_Max_Rate", (UInt32)ie.DlMaxRate);
            formatData.AddField("Ul_Gmax_Rate", (UInt32)ie.UlGMaxRate);
            formatData.AddField("Dl_Gmax_Rate", (UInt32)ie.DlGMaxRate);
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
            return "Pdp_Qos_Info";
        }
        #endregion


    }
}
