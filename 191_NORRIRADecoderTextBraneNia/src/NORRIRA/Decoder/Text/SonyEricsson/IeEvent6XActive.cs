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
    public static class IeEvent6XActive
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeEvent6XActive ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Event Type",
                                string.Format("{0} - {1}",
                                              ie.EventType,
                                              EventType6XTable.Lookup(
                                                  ie.EventType)));
            formatData.AddField("Measurement Identity",
                                ie.MeasurementIdentity);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeEvent6XActive ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeEvent6XActive ie)
        {
            return "Event6 X Active";
        }
    }
}
