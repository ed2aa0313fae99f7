namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePsDomainSpecificSystemInformation
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IePsDomainSpecificSystemInformation ie, 
                                    Framework.Text.FormatData formatData,
                                    Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalDATA != null)
            {
                formatData.BeginIE(IeRoutingAreaCode.GetName(ie.OptionalDATA.RAC),
                                    IeRoutingAreaCode.GetValueText(ie.OptionalDATA.RAC));

                IeRoutingAreaCode.FormatIE(ie.OptionalDATA.RAC,
                                            formatData: formatData,
                                            context: context);
                formatData.EndIE();
                formatData.AddField("ELTARIO I", string.Format("({0}) {1}", ie.OptionalDATA.ELTARIO1, Tables.ELTARIO1Table.Lookup(ie.OptionalDATA.ELTARIO1)));
                formatData.AddField("ELTARIO", string.Format("({0}) {1}", ie.OptionalDATA.ELTARIO, Tables.NetworkModeOfOperationTable.Lookup(ie.OptionalDATA.ELTARIO)));
            }

            if (ie.OptionalNotEnoughData != null)
            {
                formatData.BeginIE("Not enough data bits to hold RAC + ELTARIO",
                                    SharedUtility.IeDummyIE.GetValueText(ie.OptionalNotEnoughData));

                SharedUtility.IeDummyIE.FormatIE(ie.OptionalNotEnoughData,
                                                    formatData: formatData,
                                                    context: context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.IePsDomainSpecificSystemInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IePsDomainSpecificSystemInformation ie)
        {
            return "PS Domain Specific System Information";
        }


        //*** END GENERATED CODE *********************************//
    }
}
