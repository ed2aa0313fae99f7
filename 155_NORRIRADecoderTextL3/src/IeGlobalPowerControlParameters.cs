namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using TableLookup1=NORRIRA.Decoder.Text.L3.Tables.AlphaTable;
    using TableLookup2=NORRIRA.Decoder.Text.L3.Tables.PcMeasChanTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGlobalPowerControlParameters
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGlobalPowerControlParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("Alpha", string.Format("({0}) {1}",ie.Alpha,TableLookup1.Lookup(ie.Alpha)));
                formatData.AddField("T AVG W", ie.T_Avg_W);
                formatData.AddField("T AVG T", ie.T_Avg_T);
                string tempPb= String.Empty;
                if ( ie.Pb == 0)
                {
                    tempPb ="0 dB";
                }
                else
                {
                    tempPb =string.Format("-{0} dB", 2*ie.Pb);
                }
                    formatData.AddField("Pb", tempPb);
                formatData.AddField("PC MEAS CHAN", string.Format("({0}) {1}",ie.PcMeasChan,TableLookup2.Lookup(ie.PcMeasChan)));
                formatData.AddField("N AVG I", ie.N_Avg_I);
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGlobalPowerControlParameters ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGlobalPowerControlParameters ie)
            {
                return "Global Power Control Parameters";
            }
    }
}
