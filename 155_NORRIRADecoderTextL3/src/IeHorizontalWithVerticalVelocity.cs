namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeHorizontalWithVerticalVelocity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocity ie, FormatData formatData, TextDecoderContext context)
        {
            string ENUM = string.Empty;
            if (ie.verticalSpeedDirection == 0)
            {
                ENUM = "upward";
            }
            else if (ie.verticalSpeedDirection == 1)
            {
                ENUM = "downward";
            }
            else
            {
                ENUM = "ERROR Unknown enum";
            }

            formatData.AddField("verticalSpeedDirection", ENUM);
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
            formatData.AddField("verticalSpeed", ie.verticalSpeed);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocity ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHorizontalWithVerticalVelocity ie)
        {
            return "HorizontalWithVerticalVelocity";
        }
    }
}
