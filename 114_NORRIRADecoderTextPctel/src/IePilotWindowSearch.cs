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
    public static class IePilotWindowSearch
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowSearch ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string pilotWindowSearchLkpValue = string.Empty;
            pilotWindowSearchLkpValue = String.Format("{0}",NORRIRA.Decoder.Text.Pctel.Tables.PilotWindowSearchValueTable.Lookup(ie.Value));
            formatData.AddField("Value", pilotWindowSearchLkpValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowSearch ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePilotWindowSearch ie)
        {
            return "Pilot Window Search";
        }

    }
}
