using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRlcResetReestablish
    {
        /// <summary>
        /// This function formats an <see cref="IeTvpRlcResetReestablish"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpRlcResetReestablish"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcResetReestablish ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("ÖÔÈÚÓ", 2146), ie.RBId);
            formatData.AddField(gnga8s.qfuvok("Ò×ÔÆÐÐÐÙÕÌÒ", 18103), string.Format(gnga8s.qfuvok("", 33946), ie.ResetScope, Tables.TvpResetScopeTypeTable.Lookup(ie.ResetScope)));
            formatData.AddField(gnga8s.qfuvok("ÐÒÏÔÔÊ", 36099), string.Format(gnga8s.qfuvok("", 33946), ie.ResetType, Tables.TvpResetTypeTypeTable.Lookup(ie.ResetType)));
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpRlcResetReestablish"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcResetReestablish ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpRlcResetReestablish"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRlcResetReestablish ie)
        {
            return gnga8s.qfuvok("ÕÌÓÓÙÝÐÒÐÛÑÌ½ÇÐÜÞÖÐÇ", 47709);
        }
    }
}
