using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSGProximityDetection
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSGProximityDetection ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluTRACSGProximityDetec != null)
            {
                formatData.BeginIE("uTRACSGProximityDetec: enable", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaluTRACSGProximityDetec));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaluTRACSGProximityDetec,formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_UTRACSGProximityDetec != null)
            {
                formatData.BeginIE("e-UTRACSGProximityDetec: enable", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionale_UTRACSGProximityDetec));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionale_UTRACSGProximityDetec,formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSGProximityDetection ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSGProximityDetection ie)
        {
            return "CSGProximityDetection";
        }
    }
}
