namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

    #region MeasurementCapabilityTDD_vb50ext
    /// <summary>
    /// Format methods for MeasurementCapabilityTDD_vb50ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCapabilityTDD_vb50ext
    {
        public static void FormatIE(this Decoder.Messages.L3.IeMeasurementCapabilityTDD_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalidleIntervalMeasCapabEUTRAList != null)
            {
                formatData.BeginIE("idleIntervalMeasCapabEUTRAList", IeIdleIntervalMeasCapabEUTRAExtensionList.GetValueText(ie.OptionalidleIntervalMeasCapabEUTRAList));
                IeIdleIntervalMeasCapabEUTRAExtensionList.FormatIE(ie.OptionalidleIntervalMeasCapabEUTRAList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeMeasurementCapabilityTDD_vb50ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeMeasurementCapabilityTDD_vb50ext ie)
        {
            return "MeasurementCapabilityTDD_vb50ext";
        }
    }
    #endregion
}
