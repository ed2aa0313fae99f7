namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsNetworkFeatureSupport
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//
        
        public static void FormatIE(this Messages.IeMsNetworkFeatureSupport ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Extended Periodic Timers", string.Format("({0}) {1}", ie.ExtendedPeriodicTimers, Tables.MsNetworkFeatureSupportExtendedPeriodicTimersTable.Lookup(ie.ExtendedPeriodicTimers)));
        }

        public static string GetValueText(this Messages.IeMsNetworkFeatureSupport ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.IeMsNetworkFeatureSupport ie)
        {
            return "MS Network Feature Support";
        }


        //*** END GENERATED CODE *********************************//
    }
}
