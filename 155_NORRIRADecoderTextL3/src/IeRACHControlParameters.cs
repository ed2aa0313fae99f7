using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeRACHControlParameters 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters ie, FormatData formatData, TextDecoderContext context)
        {
            //Maxretrans
            formatData.AddField("Max retransmission",  string.Format("({0}) {1}", ie.maxretrans, Tables.maxRetransTableTable.Lookup(ie.maxretrans)));
            //Txinteger
            formatData.AddField("Tx-integer",  string.Format("({0}) {1}", ie.txinteger, Tables.txIntegerTableTable.Lookup(ie.txinteger)));
            //Cellbaraccess
            formatData.AddField("Cell bar access",  string.Format("({0}) {1}", ie.cellbaraccess, Tables.CellBarTableTable.Lookup(ie.cellbaraccess)));
            //Re
            formatData.AddField("Call reestablishment",  string.Format("({0}) {1}", ie.re, Tables.ReEstablishmentTableTable.Lookup(ie.re)));
            //IeRACHControlParameters_AccessControlClasses
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRACHControlParameters_AccessControlClasses.GetName(ie.ac), NORRIRA.Decoder.Text.L3.IeRACHControlParameters_AccessControlClasses.GetValueText(ie.ac));
            IeRACHControlParameters_AccessControlClasses.FormatIE(ie.ac, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRACHControlParameters ie)
        {
            return "RACH control parameters";
        }
    }
}
