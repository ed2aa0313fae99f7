namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_CELL_MEAS
    {
        public static void FormatIE(this Messages.IeN_CELL_MEAS ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie.NeighborCells != null)
            {
                formatData.BeginArray("NeighborCells", string.Empty);

                foreach (Messages.IeT_CELL_MEAS item in ie.NeighborCells)
                {
                    formatData.BeginArrayItem(itemName);
                    formatData.BeginIE(IeT_CELL_MEAS.GetName(item), IeT_CELL_MEAS.GetValueText(item));
                    IeT_CELL_MEAS.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

            formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.IeN_CELL_MEAS ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeN_CELL_MEAS ie)
        {
            return "IeN_CELL_MEAS";
        }
    }
}
