namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeReferenceLocation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceLocation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ellipsoidPointAltitudeEllipsoide",IeEllipsoidPointAltitudeEllipsoide.GetValueText(ie.ellipsoidPointAltitudeEllipsoide));
            IeEllipsoidPointAltitudeEllipsoide.FormatIE(ie.ellipsoidPointAltitudeEllipsoide, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceLocation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceLocation ie)
        {
            return "ReferenceLocation";
        }
        
    }
    

}
