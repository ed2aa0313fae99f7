namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3_R99_Ext
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_R99_Ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcompactInformation != null)
            {
                formatData.BeginIE(IeCompactInformationStruct.GetName(ie.OptionalcompactInformation), IeCompactInformationStruct.GetValueText(ie.OptionalcompactInformation));
                IeCompactInformationStruct.FormatIE(ie.OptionalcompactInformation, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_R99_Ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_R99_Ext ie)
        {
            return "PSI3_R99_Ext";
        }

        #endregion
    }
}
