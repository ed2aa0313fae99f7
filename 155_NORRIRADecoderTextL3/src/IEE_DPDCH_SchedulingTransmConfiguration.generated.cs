namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeE_DPDCH_SchedulingTransmConfiguration.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_SchedulingTransmConfiguration
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeE_DPDCH_SchedulingTransmConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalms2_SchedTransmGrantHARQAlloc != null)
            {
                var tmpBitStr = new StringBuilder();
                if (ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc != null)
                {
                    foreach (var item in ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc)
                    {
                        tmpBitStr.Append(string.Format("{0}", item));
                    }
                }

                var tmpStr = tmpBitStr.ToString();
                var tmpStr2 = string.Empty;
                if (ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc != null)
                {
                    formatData.BeginArray("ms2-SchedTransmGrantHARQAlloc", tmpStr);
                    foreach (var item in ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc)
                    {
                        tmpStr2 = string.Format("{0}", item);
                        formatData.BeginArrayItem(tmpStr2);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.OptionalservingGrant != null)
            {
                formatData.AddField("value", ie.OptionalservingGrant.value);
                var tmpStr3 = string.Empty;
                if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == 0)
                {
                    tmpStr3 = "primary";
                }
                else if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == 1)
                {
                    tmpStr3 = "secondary";
                }
                else
                {
                    tmpStr3 = "ERROR Unknown enum";
                }

                formatData.AddField("primary-Secondary-GrantSelector", tmpStr3);
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeE_DPDCH_SchedulingTransmConfiguration ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeE_DPDCH_SchedulingTransmConfiguration ie)
        {
            return "E_DPDCH_SchedulingTransmConfiguration";
        }
    }
}
