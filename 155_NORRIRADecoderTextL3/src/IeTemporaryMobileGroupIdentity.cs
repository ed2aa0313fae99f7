namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTemporaryMobileGroupIdentity
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeTemporaryMobileGroupIdentity ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("MBMS Service Identity", string.Format("Hex {0:X6}", ie.MbmsServiceIdentity));

            if (ie.OptionalPlmnIdentity != null)
            {
                formatData.BeginIE("PLMN Identity", IePlmnIdentity.GetValueText(ie.OptionalPlmnIdentity));
                IePlmnIdentity.FormatIE(ie.OptionalPlmnIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IeTemporaryMobileGroupIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeTemporaryMobileGroupIdentity ie)
        {
            return "Temporary Mobile Group Identity (TMGI)";
        }


        //*** END GENERATED CODE *********************************//
    }
}
