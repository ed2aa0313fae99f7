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
    public static class IeNamedSessionInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeNamedSessionInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.IeSessionId, ie.SessionId);
            formatData.BeginIE(Resources.IeNamedSessionInfo_SessionName, NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.SessionName));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.SessionName, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeNamedSessionInfo ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeNamedSessionInfo ie)
        {
            return Resources.IeNamedSessionInfo;
        }
    }
}
