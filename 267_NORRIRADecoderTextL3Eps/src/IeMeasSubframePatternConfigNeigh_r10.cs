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
    public static class IeMeasSubframePatternConfigNeigh_r10  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternConfigNeigh_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG

            string sField = String.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    sField = "release";
                    break;
                case 1:
                    sField = "setup";
                    break;
                default:
                    sField = "Unknown";
                    break;
            }

            formatData.AddField("Tag", sField);

            if (ie.Optionalsetup != null)
            {
                // Begin level 2
                formatData.BeginIE("Meas Subframe Pattern Neigh r10", IeMeasSubframePattern_r10.GetValueText(ie.Optionalsetup.measSubframePatternNeigh_r10));
                IeMeasSubframePattern_r10.FormatIE(ie.Optionalsetup.measSubframePatternNeigh_r10, formatData, context);
                formatData.EndIE();
                if (ie.Optionalsetup.OptionalmeasSubframeCellList_r10 != null)
                {
                    // Begin level 3
                    formatData.BeginIE("Meas Subframe Cell List r10", IeMeasSubframeCellList_r10.GetValueText(ie.Optionalsetup.OptionalmeasSubframeCellList_r10));
                    IeMeasSubframeCellList_r10.FormatIE(ie.Optionalsetup.OptionalmeasSubframeCellList_r10, formatData, context);
                    formatData.EndIE();
                }
            }



            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternConfigNeigh_r10 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasSubframePatternConfigNeigh_r10 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "Meas Subframe Pattern Config Neigh r10";
        }
    }
}
