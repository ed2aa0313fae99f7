using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsToAddModListCDMA2000  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)

            // AUTO-CODER: END-USERTAG

            String sTag = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("Cells To Add Mod List CDMA2000", String.Empty);
                foreach (var element_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(sTag);
                    IeCellsToAddModCDMA2000.FormatIE(element_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListCDMA2000 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCellsToAddModListCDMA2000 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "Cells To Add Mod List CDMA2000";
        }
    }
}
