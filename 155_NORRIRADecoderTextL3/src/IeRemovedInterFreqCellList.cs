namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRemovedInterFreqCellList
    {
        public static void FormatIE(this Messages.L3.IeRemovedInterFreqCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string t0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                t0 = "removeAllInterFreqCells";
            }
            else if (ie._choice_2 == 1)
            {
                t0 = "removeSomeInterFreqCells";
            }
            else if (ie._choice_2 == 2)
            {
                t0 = "removeNoInterFreqCells";
            }
            else
            {
                t0 = "ERROR Unknown choice";
            }

            formatData.AddField("RemovedInterFreqCellList", t0);
            if (ie.OptionalremoveSomeInterFreqCells != null)
            {
                string t1 = string.Empty;
                if (ie.OptionalremoveSomeInterFreqCells._sequence_1 != null)
                {
                    formatData.BeginArray("removeSomeInterFreqCells", string.Empty);
                    foreach (Messages.L3.IeInterFreqCellID ie_t in ie.OptionalremoveSomeInterFreqCells._sequence_1)
                    {
                        t1 = string.Format("{0}", ie_t.InterFreqCellID);
                        formatData.BeginArrayItem(t1);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeRemovedInterFreqCellList ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRemovedInterFreqCellList ie)
        {
            return "RemovedInterFreqCellList";
        }
    }
}
