namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasPlmnList
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeNasPlmnList ie,
                                       Framework.Text.FormatData formatData,
                                       Framework.Text.TextDecoderContext context)
        {
            string itemText = string.Empty;

            if (ie.PlmnList != null)
            {
                formatData.BeginArray("PLMNs", string.Empty);

                foreach (Messages.IePlmnIdentity item in ie.PlmnList)
                {
                    formatData.BeginArrayItem(itemText);

                    IePlmnIdentity.FormatIE(item,
                                            formatData: formatData,
                                            context: context);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.IeNasPlmnList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeNasPlmnList ie)
        {
            return "Equivalent PLMNs";
        }


        //*** END GENERATED CODE *********************************//
    }
}
