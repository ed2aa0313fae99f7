namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavigationModelSatInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("satID", IeSatID.GetValueText(ie.satID));
                IeSatID.FormatIE(ie.satID, formatData, context);
            formatData.EndIE();
            string satelliteStatusString = string.Empty;
            satelliteStatusString = string.Format("{0}", Tables.SatelliteStatusTable.Lookup(ie.satelliteStatus));
            formatData.AddField("satelliteStatus", satelliteStatusString);
            
            if (ie.OptionalephemerisParameter != null)
            {
                formatData.BeginIE("ephemerisParameter", IeEphemerisParameter.GetValueText(ie.OptionalephemerisParameter));
                IeEphemerisParameter.FormatIE(ie.OptionalephemerisParameter, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfo ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNavigationModelSatInfo ie)
        {
            return "NavigationModelSatInfo";
        }
    }
}
