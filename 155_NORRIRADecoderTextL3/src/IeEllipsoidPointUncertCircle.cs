namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeEllipsoidPointUncertCircle
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertCircle ie, FormatData formatData, TextDecoderContext context)
        {
            string ENUM = string.Empty;
            if (ie.latitudeSign == 0)
            {
                ENUM = "north";
            }
            else if (ie.latitudeSign == 1)
            {
                ENUM = "south";
            }
            else
            {
                ENUM = "ERROR Unknown enum";
            }

            formatData.AddField("latitudeSign", ENUM);
            formatData.AddField("latitude", ie.latitude);
            formatData.AddField("longitude", ie.longitude);
            formatData.AddField("uncertaintyCode", ie.uncertaintyCode);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertCircle ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointUncertCircle ie)
        {
            return "EllipsoidPointUncertCircle";
        }
    }
}
