using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_PkiActivateSession
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTCRI_PkiActivateSession ie)
        {
            return Resources.IeTCRI_PkiActivateSession;
        }
    }
}
