namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasCellIdentity
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeNasCellIdentity ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Cell identity (CI)", string.Format("{0} (Hex 0x{1:X4})", ie.value, ie.value));
        }

        public static string GetValueText(this Messages.IeNasCellIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeNasCellIdentity ie)
        {
            return "Cell identity";
        }


        //*** END GENERATED CODE *********************************//
    }
}
