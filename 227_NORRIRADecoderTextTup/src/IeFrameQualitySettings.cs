using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeFrameQualitySettings</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrameQualitySettings
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeFrameQualitySettings ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("IEI", ie.IEI);
            if (ie.OptionalTFQM != null)
            {
                formatData.BeginIE(IeFrameQualityMode.GetName(ie.OptionalTFQM.FQM), IeFrameQualityMode.GetValueText(ie.OptionalTFQM.FQM));
                IeFrameQualityMode.FormatIE(ie.OptionalTFQM.FQM, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTFQMS != null)
            {
                formatData.BeginIE(IeFrameQualityFullModeSettings.GetName(ie.OptionalTFQMS.FQMS), IeFrameQualityFullModeSettings.GetValueText(ie.OptionalTFQMS.FQMS));
                IeFrameQualityFullModeSettings.FormatIE(ie.OptionalTFQMS.FQMS, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTFQNMS != null)
            {
                formatData.BeginIE(IeFrameQualityNeighbourModeSettings.GetName(ie.OptionalTFQNMS.FQNMS), IeFrameQualityNeighbourModeSettings.GetValueText(ie.OptionalTFQNMS.FQNMS));
                IeFrameQualityNeighbourModeSettings.FormatIE(ie.OptionalTFQNMS.FQNMS, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeFrameQualitySettings ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeFrameQualitySettings ie)
        {
            return "Frame Quality Settings";
        }
    }
}
