using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeTpc1BitVersion
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeTpc1BitVersion
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTpc1BitVersion
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            formatData.AddField("TpcCommand", string.Format("{0} ({1})", ie.TpcCommand, DOWN_UPTable.Lookup(ie.TpcCommand)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion ie)
        {
            return "Tpc 1Bit Version";
        }
    }
    #endregion
}
