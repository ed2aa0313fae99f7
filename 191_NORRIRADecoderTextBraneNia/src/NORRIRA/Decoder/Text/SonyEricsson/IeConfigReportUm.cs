#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeConfigReportUm
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportUm ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalCONTAINSDATA != null)
            {
                formatData.AddField("RB Id",
                                    ie.OptionalCONTAINSDATA.RBId);
                formatData.AddField("Timer Discard",
                                    ie.OptionalCONTAINSDATA.TimerDiscard);
            }
            if (ie.OptionalCONTAINSMOREDATA != null)
            {
                formatData.AddField("Direction",
                                    string.Format("{0} - {1}",
                                                  ie.OptionalCONTAINSMOREDATA.Direction,
                                                  TVPDirectionUmTypeTable.Lookup(
                                                      ie.OptionalCONTAINSMOREDATA.Direction)));
                formatData.AddField("R L C L I Size",
                                    string.Format("{0} - {1}",
                                                  ie.OptionalCONTAINSMOREDATA.RLCLISize,
                                                  TVPDRLCLISizeTypeTable.Lookup(
                                                      ie.OptionalCONTAINSMOREDATA.RLCLISize)));
            }
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportUm ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeConfigReportUm ie)
        {
            return "Tvp Config Report";
        }
    }
}
