using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePilotMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePilotMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string pilotModeLkpValue = string.Empty;
            pilotModeLkpValue = String.Format("{0}",NORRIRA.Decoder.Text.Pctel.Tables.PilotModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", pilotModeLkpValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePilotMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePilotMode ie)
        {
            return "Pilot Mode";
        }

    }
}
