namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDedicatedMimoDlCntrlIe
    {
        /// <summary>
        /// Format IE - DlMapDedicatedMimoDlCntrlIe
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.BeginIE(IeBitmap3Type.GetName(ie.ControlHeaderBitmap), IeBitmap3Type.GetValueText(ie.ControlHeaderBitmap));
            IeBitmap3Type.FormatIE(ie.ControlHeaderBitmap, formatData, context);
            formatData.EndIE();

            formatData.AddField("NumLayers", ie.NumLayers);
            formatData.BeginIE(IeDlMapMimoControl.GetName(ie.MimoControlInfo), IeDlMapMimoControl.GetValueText(ie.MimoControlInfo));
            IeDlMapMimoControl.FormatIE(ie.MimoControlInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapCqiChControl.GetName(ie.CqiChControlInfo), IeDlMapCqiChControl.GetValueText(ie.CqiChControlInfo));
            IeDlMapCqiChControl.FormatIE(ie.CqiChControlInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeDlMapClMimoControl.GetName(ie.ClMimoControlInfo), IeDlMapClMimoControl.GetValueText(ie.ClMimoControlInfo));
            IeDlMapClMimoControl.FormatIE(ie.ClMimoControlInfo, formatData, context);
            formatData.EndIE();

        }

        /// <summary>
        /// Get IE - DlMapDedicatedMimoDlCntrlIe value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapDedicatedMimoDlCntrlIe name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedMimoDlCntrlIe ie)
        {
            return "DlMapDedicatedMimoDlCntrlIe";
        }        
    }
}
