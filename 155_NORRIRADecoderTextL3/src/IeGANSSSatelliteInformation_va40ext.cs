namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGANSSSatelliteInformation_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalazimuthAndElevation != null)
            {
                formatData.BeginIE("azimuthAndElevation", IeAzimuthAndElevation_va40ext.GetValueText(ie.OptionalazimuthAndElevation));
                ie.OptionalazimuthAndElevation.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation_va40ext ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformation_va40ext ie)
        {
            return "GANSSSatelliteInformation_va40ext";
        }
    }
}
