using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotWithISCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotWithISCP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(ie.timeslot));
            IeTimeslotNumber.FormatIE(ie.timeslot, formatData, context);
            
            formatData.EndIE();
            formatData.BeginIE("timeslotISCP", IeTimeslotISCP.GetValueText(ie.timeslotISCP));
            IeTimeslotISCP.FormatIE(ie.timeslotISCP, formatData, context);
            
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotWithISCP ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotWithISCP ie)
        {
            return "TimeslotWithISCP";
        }
    }
}
