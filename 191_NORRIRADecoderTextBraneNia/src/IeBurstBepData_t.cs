namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeBurstBepData_t
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBurstBepData_t
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeBurstBepData_t ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeBurstBepData_t ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                formatData.AddField("Timestamp", ie.Timestamp);
                formatData.BeginIE(IeIE_TimeslotMap.GetName(ie.timeslotMap), IeIE_TimeslotMap.GetValueText(ie.timeslotMap));
                IeIE_TimeslotMap.FormatIE(ie.timeslotMap, formatData, context);
                formatData.EndIE();
                string _array_index = string.Empty;
                if (ie.BepArray != null)
                {
                    formatData.BeginArray("BepArray", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.BraneNia.IeBurstBepData_t.BepArrayElement item in ie.BepArray)
                    {
                        _array_index = string.Format("(BEP_MEAN ={0}, BEP_CV={1})", item.BEP_MEAN, item.BEP_CV);
                        formatData.BeginArrayItem(_array_index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
        }

        /// <summary>
        /// Composes a formatted string representation of the IeBurstBepData_t value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeBurstBepData_t ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeBurstBepData_tMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeBurstBepData_t ie)
        {
                return "IeBurstBepData_t";
        }
    }
}
