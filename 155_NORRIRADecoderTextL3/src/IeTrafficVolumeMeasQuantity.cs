using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeMeasQuantity
    {
        public static void FormatIE(this Messages.L3.IeTrafficVolumeMeasQuantity ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string ieName = string.Empty;

            if (ie._choice_2 == 0) /* _choice_2 */
            {
                ieName = "rlc-BufferPayload";
            }
            else if (ie._choice_2 == 1) /* _choice_2 */
            {
                ieName = "averageRLC-BufferPayload";
            }
            else if (ie._choice_2 == 2) /* _choice_2 */
            {
                ieName = "varianceOfRLC-BufferPayload";
            }
            else
            {
                ieName = "ERROR Unknown choice";
            }

            formatData.AddField("TrafficVolumeMeasQuantity", ieName);

            // ---------------------------------------------------------

            if (ie.OptionalaverageRLC_BufferPayload != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("averageRLC-BufferPayload", IeTimeInterval.GetValueText(ie.OptionalaverageRLC_BufferPayload));
                IeTimeInterval.FormatIE(ie.OptionalaverageRLC_BufferPayload, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalvarianceOfRLC_BufferPayload != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("varianceOfRLC-BufferPayload", IeTimeInterval.GetValueText(ie.OptionalvarianceOfRLC_BufferPayload));
                IeTimeInterval.FormatIE(ie.OptionalvarianceOfRLC_BufferPayload, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeTrafficVolumeMeasQuantity ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeTrafficVolumeMeasQuantity ie)
        {
            return "TrafficVolumeMeasQuantity";
        }
    }
}
