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

    /// <summary>Extension class for decode information element class IeTvpGprsULDataDescr</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGprsULDataDescr
    {
        /// <summary>Format object with formatted values for the Text Decoder.</summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">FormatData object to add fields to.</param>
        /// <param name="context">The top level context in which this IE is running.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpGprsULDataDescr ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.data));
            NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.data, formatData, context);
            formatData.EndIE();
        }

        /// <summary>Get value text.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>String value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGprsULDataDescr ie)
        {
            return string.Empty;
        }
        
        /// <summary>Get name of the IE.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGprsULDataDescr ie)
        {
            return "BraneNia_TvpGprsULDataDescr";
        }
    }
}
