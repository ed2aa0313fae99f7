namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Messages.Cdma;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrameRateError
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFrameRateError ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField("Frame Rate Error",ie.FrameRateError);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFrameRateError ie) {
            string value = string.Empty;
            if (0==ie.FrameRateError) {
                value = string.Format("{0:d} (Not calculated during test)", ie.FrameRateError);
            }
            else if( ((ie.FrameRateError >= 1) && (ie.FrameRateError <= 20)) ) {
                value = string.Format("{0:d} ({1:f1} Hz)", ie.FrameRateError, ie.FrameRateError / 2f);
            }
            else { 
                if( ((ie.FrameRateError >= 21) && (ie.FrameRateError <= 25)))
                    value = string.Format("{0:d} ({1:d} Hz)", ie.FrameRateError, ie.FrameRateError);
                else if( ((ie.FrameRateError >= 26) && (ie.FrameRateError <= 30)))
                    value = string.Format("{0:d} ({1:d} Hz)", ie.FrameRateError, ie.FrameRateError * 3);
            }
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFrameRateError ie) {return "Frame Rate Error"; }
    }
}
