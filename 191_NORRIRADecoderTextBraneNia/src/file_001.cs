namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>Extension class for decode information element class IeBlockQualityDlBcchBase</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityDlBcchBase
    {
        /// <summary>Format object with formatted values for the Text Decoder.</summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">FormatData object to add fields to.</param>
        /// <param name="context">The top level context in which this IE is running.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityDlBcchBase ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Timeslot", ie.Timeslot);
            formatData.AddField("B0_BCCH_Norm", ie.B0_BCCH_Norm);
            formatData.AddField("B1_BCCH_Ext", ie.B1_BCCH_Ext);
            formatData.AddField("B2_CCCH", ie.B2_CCCH);
            formatData.AddField("B3_CCCH", ie.B3_CCCH);
            formatData.AddField("B4_CCCH", ie.B4_CCCH);
            formatData.AddField("B5_CCCH", ie.B5_CCCH);
            formatData.AddField("B6_CCCH", ie.B6_CCCH);
            formatData.AddField("B7_CCCH", ie.B7_CCCH);
            formatData.AddField("B8_CCCH", ie.B8_CCCH);
            formatData.AddField("B9_CCCH", ie.B9_CCCH);

            string indexString = string.Empty;
            if (null != ie.Blocks)
            {
                formatData.BeginArray("Blocks", string.Empty);
                foreach (NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityDlBcchBase.BlocksElement element in ie.Blocks)
                {
                    formatData.BeginArrayItem(indexString);
                    formatData.AddField("BFI", element.BFI);
                    formatData.AddField("NoOfBitErrorsInBlock", element.NoOfBitErrorsInBlock);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>Get value text.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>String value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityDlBcchBase ie)
        {
            return string.Empty;
        }
        
        /// <summary>Get name of the IE.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityDlBcchBase ie)
        {
            return "BraneNia_BlockQualityDlBcchBase";
        }
    }
}
