namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalWithVerticalVelocityAndUncertainty
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocityAndUncertainty ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
            string text3 = string.Empty;
            if ((ie.verticalDirection == 0))
            {
                text3 = "upward";
            }
            else
            {
                if ((ie.verticalDirection == 1))
                {
                    text3 = "downward";
                }
                else
                {
                    text3 = "ERROR ENUMERATION OUT OF RANGE";
                }
            }
            formatData.AddField("verticalDirection", text3, new object[0]);
            formatData.AddField("verticalSpeed", ie.verticalSpeed);
            formatData.AddField("horizontalUncertaintySpeed", ie.horizontalUncertaintySpeed);
            formatData.AddField("verticalUncertaintySpeed", ie.verticalUncertaintySpeed);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocityAndUncertainty ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalWithVerticalVelocityAndUncertainty ie)
        {
            return "HorizontalWithVerticalVelocityAndUncertainty";
        }
    }
}
