namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeConnectivityType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConnectivityType ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("Connectivity Type Value", System.String.Format("({0}) {1}", ie.ConnectivityTypeValue, ConnectivityTypeValueTable.Lookup(ie.ConnectivityTypeValue)));
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeConnectivityType ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeConnectivityType ie)
        {
            return "Connectivity Type";
        }
    }
}
