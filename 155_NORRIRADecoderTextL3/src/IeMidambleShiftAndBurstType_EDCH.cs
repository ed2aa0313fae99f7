namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class provides some functionality for the IeMidambleShiftAndBurstType_EDCH structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMidambleShiftAndBurstType_EDCH
    {
        /// <summary>
        /// Formats the specified IeMidambleShiftAndBurstType_EDCH using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeMidambleShiftAndBurstType_EDCH to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_EDCH ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            #region Convert the bit string value to text format

            //type1 	0
            //type2 	1
            switch (ie._choice_2)
            {
                case 0: value = "type1"; break;
                case 1: value = "type2"; break;
                default: value = "ERROR Unknown choice"; break;
            }

            formatData.AddField("burstType", value);
            #endregion

            if (ie.Optionaltype1 != null)
            {
                string value_ = string.Empty;
                value_ = string.Format("{0}", MidambleConfigurationBurstType1Table.Lookup(ie.Optionaltype1.midambleConfigurationBurstType1));
                formatData.AddField("midambleConfigurationBurstType1", value_);
                #region Convert the bit string value to text format

                //defaultMidamble 	000
                //commonMidamble 	001
                //ueSpecificMidamble 	010
                switch (ie.Optionaltype1._choice_4)
                {
                    case 0: value_ = "defaultMidamble"; break;
                    case 1: value_ = "commonMidamble"; break;
                    case 2: value_ = "ueSpecificMidamble"; break;
                    default: value_ = "ERROR Unknown choice"; break;
                }

                formatData.AddField("midambleAllocationMode", value_);
                #endregion

                if (ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift != null)
                {
                    formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift));
                    IeMidambleShiftLong.FormatIE(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltype2 != null)
            {
                string value_ = string.Empty;
                value_ = string.Format("{0}", MidambleConfigurationBurstType2Table.Lookup(ie.Optionaltype2.midambleConfigurationBurstType2));
                formatData.AddField("midambleConfigurationBurstType2", value_);
                #region Convert the bit string value to text format

                //defaultMidamble 	000
                //commonMidamble 	001
                //ueSpecificMidamble 	010
                switch (ie.Optionaltype2._choice_6)
                {
                    case 0: value_ = "defaultMidamble"; break;
                    case 1: value_ = "commonMidamble"; break;
                    case 2: value_ = "ueSpecificMidamble"; break;
                    default: value_ = "ERROR Unknown choice"; break;
                }

                formatData.AddField("midambleAllocationMode", value_);
                #endregion

                if (ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift != null)
                {
                    formatData.BeginIE("midambleShift", IeMidambleShiftShort.GetValueText(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift));
                    IeMidambleShiftShort.FormatIE(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeMidambleShiftAndBurstType_EDCH.
        /// </summary>
        /// <param name="ie">
        /// The IeMidambleShiftAndBurstType_EDCH to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_EDCH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeMidambleShiftAndBurstType_EDCH.
        /// </summary>
        /// <param name="ie">
        /// The IeMidambleShiftAndBurstType_EDCH that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_EDCH ie)
        {
            return "MidambleShiftAndBurstType_EDCH";
        }
    }
}
