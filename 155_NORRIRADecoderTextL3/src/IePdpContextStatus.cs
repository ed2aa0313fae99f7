namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdpContextStatus
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IePdpContextStatus ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("NSAPI(7)", string.Format("({0}) {1}", ie.Nsapi_7, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_7)));
            formatData.AddField("NSAPI(6)", string.Format("({0}) {1}", ie.Nsapi_6, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_6)));
            formatData.AddField("NSAPI(5)", string.Format("({0}) {1}", ie.Nsapi_5, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_5)));
            formatData.AddField("NSAPI(4)", string.Format("({0}) {1}", ie.Nsapi_4, Tables.PdpContextStatusNsapiSpareTable.Lookup(ie.Nsapi_4)));
            formatData.AddField("NSAPI(3)", string.Format("({0}) {1}", ie.Nsapi_3, Tables.PdpContextStatusNsapiSpareTable.Lookup(ie.Nsapi_3)));
            formatData.AddField("NSAPI(2)", string.Format("({0}) {1}", ie.Nsapi_2, Tables.PdpContextStatusNsapiSpareTable.Lookup(ie.Nsapi_2)));
            formatData.AddField("NSAPI(1)", string.Format("({0}) {1}", ie.Nsapi_1, Tables.PdpContextStatusNsapiSpareTable.Lookup(ie.Nsapi_1)));
            formatData.AddField("NSAPI(0)", string.Format("({0}) {1}", ie.Nsapi_0, Tables.PdpContextStatusNsapiSpareTable.Lookup(ie.Nsapi_0)));
            formatData.AddField("NSAPI(15)", string.Format("({0}) {1}", ie.Nsapi_15, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_15)));
            formatData.AddField("NSAPI(14)", string.Format("({0}) {1}", ie.Nsapi_14, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_14)));
            formatData.AddField("NSAPI(13)", string.Format("({0}) {1}", ie.Nsapi_13, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_13)));
            formatData.AddField("NSAPI(12)", string.Format("({0}) {1}", ie.Nsapi_12, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_12)));
            formatData.AddField("NSAPI(11)", string.Format("({0}) {1}", ie.Nsapi_11, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_11)));
            formatData.AddField("NSAPI(10)", string.Format("({0}) {1}", ie.Nsapi_10, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_10)));
            formatData.AddField("NSAPI(9)", string.Format("({0}) {1}", ie.Nsapi_9, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_9)));
            formatData.AddField("NSAPI(8)", string.Format("({0}) {1}", ie.Nsapi_8, Tables.PdpContextStatusNsapiTable.Lookup(ie.Nsapi_8)));
        }

        public static string GetValueText(this Messages.IePdpContextStatus ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IePdpContextStatus ie)
        {
            return "PDP Context Status";
        }


        //*** END GENERATED CODE *********************************//
    }
}
