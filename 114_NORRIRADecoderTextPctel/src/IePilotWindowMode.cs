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
    public static class IePilotWindowMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string pilotWindowModeLkpValue = string.Empty;
            pilotWindowModeLkpValue = String.Format("{0}",NORRIRA.Decoder.Text.Pctel.Tables.PilotWindowModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", pilotWindowModeLkpValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowMode ie)
        {
            return "Pilot Window Mode";
        }

    }
}
