namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeInterFrequencyPnVersion3Task
    {
        public static void FormatIE(this Messages.Qualcomm.IeCompressedModeInterFrequencyPnVersion3Task ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Window Size", ie.WindowSize);
            formatData.AddField("Coherent Integration Length", ie.CoherentIntegrationLength);
            formatData.AddField("STTD Info", ie.SttdInfo);
            formatData.AddField("Noncoherent Integration Length", ie.NoncoherentIntegrationLength);
            formatData.AddField("Window Start PN Position", ie.WindowStartPnPosition);
            formatData.AddField("Scrambling Code Index", ie.ScramblingCodeIndex);
            formatData.AddField("Cell Set", ie.CellSet);
            formatData.AddField("Channelization Code", ie.ChannelizationCode);
            string name = string.Empty;
            if (ie.PrimaryAntennaPnPosPosition != null)
            {
                formatData.BeginArray("Primary Antenna PN Pos Position", string.Empty);


                foreach (uint primaryAntennaPnPosPositionValue in ie.PrimaryAntennaPnPosPosition)
                {
                    name = string.Format("Value", primaryAntennaPnPosPositionValue);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
            short primaryAntennaSearchEnergyValue;
            name = string.Empty;
            if (ie.PrimaryAntennaSearchEnergy != null)
            {
                formatData.BeginArray("Primary Antenna Search Energy", string.Empty);


                foreach (short primaryAntennaSearchEnergyValue_loopVariable in ie.PrimaryAntennaSearchEnergy)
                {
                    primaryAntennaSearchEnergyValue = primaryAntennaSearchEnergyValue_loopVariable;
                    name = string.Format("Value", primaryAntennaSearchEnergyValue);
                    formatData.BeginArrayItem(name);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeCompressedModeInterFrequencyPnVersion3Task ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeCompressedModeInterFrequencyPnVersion3Task ie)
        {
            return "Compressed Mode Inter Frequency PN Version 3 Task";

        }

    }

}
