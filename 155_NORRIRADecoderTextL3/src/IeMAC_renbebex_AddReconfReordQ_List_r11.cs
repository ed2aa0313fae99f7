using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'MAC_renbebex_AddReconfReordQ_List_r11'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_AddReconfReordQ_List_r11
    {

        public static void FormatIE(this Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            String item_str = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MAC-renbebex-AddReconfReordQ-List-r11", String.Empty);
                foreach (Messages.L3.IeMAC_renbebex_AddReconfReordQ_r11 item_loc in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item_str);
                    NORRIRA.Decoder.Text.L3.IeMAC_renbebex_AddReconfReordQ_r11.FormatIE(item_loc, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r11 ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r11 ie)
        {
            return "MAC_renbebex_AddReconfReordQ_List_r11";
        }

    }
}
