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
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>Extension class for decode information element class IeBlockQualityPdchCS</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityPdchCS
    {
        /// <summary>Format object with formatted values for the Text Decoder.</summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">FormatData object to add fields to.</param>
        /// <param name="context">The top level context in which this IE is running.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchCS ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            string indexString = string.Empty;
            if (null != ie.CSBlockArray)
            {
                formatData.BeginArray("CSBlockArray", string.Empty);
                foreach (byte item in ie.CSBlockArray)
                {
                    indexString = string.Format("{0}", TvpAmrCSBlockTypeTable.Lookup(item));
                    formatData.BeginArrayItem(indexString);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>Get value text.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>String value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchCS ie)
        {
            return string.Empty;
        }
        
        /// <summary>Get name of the IE.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchCS ie)
        {
            return "BraneNia_BlockQualityPdchCS";
        }
    }
}
