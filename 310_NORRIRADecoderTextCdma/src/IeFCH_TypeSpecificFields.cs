namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFCH_TypeSpecificFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 29228), ie.FCH_FRAME_SIZE);
            formatData.AddField(gnga8s.qfuvok("", 2146), ie.FOR_FCH_LEN);
            { // BeginGroup
                formatData.BeginIE(gnga8s.qfuvok("", 47522), IeVariableBitField.GetValueText(ie.FOR_FCH_RC_MAP));
                IeVariableBitField.FormatIE(ie.FOR_FCH_RC_MAP, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField(gnga8s.qfuvok("", 61166), ie.REV_FCH_LEN);
            { // BeginGroup
                formatData.BeginIE(gnga8s.qfuvok("", 19218), IeVariableBitField.GetValueText(ie.REV_FCH_RC_MAP));
                IeVariableBitField.FormatIE(ie.REV_FCH_RC_MAP, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFCH_TypeSpecificFields ie)
        {
            return gnga8s.qfuvok("", 20129);
        }
    }
}
