namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommPciList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPciList ie,
                                    FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EARFCN", ie.EARFCN);
            formatData.AddField("PCI_LIST_LENGTH", ie.PCI_LIST_LENGTH);
            if (ie.pciList == null)
                return;
            formatData.BeginArray("pciList", string.Empty);
            foreach (ushort pci in ie.pciList)
            {
                string str = string.Format("{0}", (object) pci);
                formatData.BeginArrayItem(str);
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPciList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPciList ie)
        {
            return "QualcommPciList";
        }
    }
}
