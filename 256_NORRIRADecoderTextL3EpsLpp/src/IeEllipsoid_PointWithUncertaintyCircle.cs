namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEllipsoid_PointWithUncertaintyCircle
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoid_PointWithUncertaintyCircle ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if ((ie.latitudeSign == 0))
            {
                text1 = "North";
            }
            else
            {
                if ((ie.latitudeSign == 1))
                {
                    text1 = "South";
                }
                else
                {
                    text1 = "ERROR ENUMERATION OUT OF RANGE";
                }
            }
            formatData.AddField("latitudeSign", text1, new object[0]);
            formatData.AddField("degreesLatitude", ie.degreesLatitude);
            formatData.AddField("degreesLongitude", ie.degreesLongitude);
            formatData.AddField("uncertainty", ie.uncertainty);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoid_PointWithUncertaintyCircle ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEllipsoid_PointWithUncertaintyCircle ie)
        {
            return "Ellipsoid-PointWithUncertaintyCircle";
        }
    }
}
