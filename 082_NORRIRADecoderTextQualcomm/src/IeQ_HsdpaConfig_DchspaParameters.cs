namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HsdpaConfig_DchspaParameters
    {
        public static void FormatIE(this Messages.Qualcomm.IeQ_HsdpaConfig_DchspaParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("STTD Enabled", ie.STTDEnabled);
            formatData.AddField("DC_HSPA Enabled", ie.DcHspaEnabled);
            if (ie.OptionalEnabled != null)
            {
                formatData.AddField("Scrambling Code", ie.OptionalEnabled.ScramblingCode);
                formatData.AddField("Frequency", ie.OptionalEnabled.Frequency);
                formatData.AddField("Cell (db) Index", ie.OptionalEnabled.CellDbIndex);
                formatData.AddField("HS Info Table Index", ie.OptionalEnabled.HsInfoTableIndex);
                formatData.AddField("MPO", ie.OptionalEnabled.MPO);
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeQ_HsdpaConfig_DchspaParameters ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeQ_HsdpaConfig_DchspaParameters ie)
        {
            return "Q_HSDPA Configuration DchSpa Parameters";

        }

    }

}
