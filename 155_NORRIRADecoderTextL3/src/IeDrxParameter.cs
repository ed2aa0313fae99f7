namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDrxParameter
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeDrxParameter ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Split PG Cycle Code", string.Format("({0}) Value: {1}", ie.SplitPgCycleCode, Tables.SplitPgCycleValuesTable.Lookup(ie.SplitPgCycleCode)));
            formatData.AddField("CN Specific DRX Cycle Length Coefficient", string.Format("({0}) {1}", ie.CnSpecificDrxCycleLengthCoefficient, Tables.CnSpecificDrxCycleLengthCoefficientTable.Lookup(ie.CnSpecificDrxCycleLengthCoefficient)));
            formatData.AddField("Split on CCCH", string.Format("({0}) {1}", ie.SplitOnCCCH, Tables.SplitOnCCCHTable.Lookup(ie.SplitOnCCCH)));
            formatData.AddField("Non-DRX Timer", string.Format("({0}) {1}", ie.NonDrxTimer, Tables.NonDrxTimerTable.Lookup(ie.NonDrxTimer)));
        }

        public static string GetValueText(this Messages.IeDrxParameter ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeDrxParameter ie)
        {
            return "DRX Parameter";
        }


        //*** END GENERATED CODE *********************************//
    }
}
