using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE MeasurementCommand_r9
    /// 3GPP 25.331 section 10.3.7.48
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCommand_r9
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeMeasurementCommand_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            if (ie._choice_2==0)
            {
                s = "setup";
            }
            else if (ie._choice_2==1)
            {
                s = "modify";
            }
            else if (ie._choice_2==2)
            {
                s = "release";
            }
            else
            {
                s = "ERROR Unknown choice";
            }
            formatData.AddField("MeasurementCommand-r9", s);

            if (ie.Optionalsetup != null)
            {
                formatData.BeginIE("setup", NORRIRA.Decoder.Text.L3.IeMeasurementType_r9.GetValueText( ie.Optionalsetup) );
                NORRIRA.Decoder.Text.L3.IeMeasurementType_r9.FormatIE(ie.Optionalsetup, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmodify != null && ie.Optionalmodify.OptionalmeasurementType != null)
            {
                formatData.BeginIE("measurementType", NORRIRA.Decoder.Text.L3.IeMeasurementType_r9.GetValueText( ie.Optionalmodify.OptionalmeasurementType) );
                NORRIRA.Decoder.Text.L3.IeMeasurementType_r9.FormatIE(ie.Optionalmodify.OptionalmeasurementType, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeMeasurementCommand_r9 ie)
        {
            string s = String.Empty;

            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeMeasurementCommand_r9 ie)
        {
            return "MeasurementCommand_r9";
        }
        #endregion
    }
}
