namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCellSelectionSysInfoNeighborCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionSysInfoNeighborCellList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("CellCount", ie.CellCount);
            string arrayItemValueText = string.Empty;
            if (ie.CellIds != null)
            {
                formatData.BeginArray("CellIds", string.Empty);
                foreach (var item in ie.CellIds)
                {
                    arrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrayItemValueText = string.Empty;
            if (ie.QoffsetPerCell != null)
            {
                formatData.BeginArray("QoffsetPerCell", string.Empty);
                foreach (var item in ie.QoffsetPerCell)
                {
                    arrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            arrayItemValueText = string.Empty;
            if (ie.BlackCells != null)
            {
                formatData.BeginArray("BlackCells", string.Empty);
                foreach (var item in ie.BlackCells)
                {
                    arrayItemValueText = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionSysInfoNeighborCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionSysInfoNeighborCellList ie)
        {
            return "IeRrcCellSelectionSysInfoNeighborCell List";
        }
    }
}
