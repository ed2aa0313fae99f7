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

    /// <summary>Extension class for decode information element class IeRRTbf_Ul</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRTbf_Ul
    {
        /// <summary>Format object with formatted values for the Text Decoder.</summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">FormatData object to add fields to.</param>
        /// <param name="context">The top level context in which this IE is running.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalnoTbf)
            {
                formatData.BeginIE("no_Tbf", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoTbf));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoTbf, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalTBF)
            {
                formatData.BeginIE(IeTBFDataCommon.GetName(ie.OptionalTBF.tbfCommon), IeTBFDataCommon.GetValueText(ie.OptionalTBF.tbfCommon));
                IeTBFDataCommon.FormatIE(ie.OptionalTBF.tbfCommon, formatData, context);
                formatData.EndIE();

                string indexString = string.Empty;
                if (ie.OptionalTBF.USF <= 7)
                {
                    indexString = string.Format("{0}", ie.OptionalTBF.USF);
                }
                else
                {
                    indexString = "Invalid";
                }
                
                formatData.AddField("USF", indexString);
                formatData.AddField("ChannelCodingCommand", string.Format("{0} ({1})", ie.OptionalTBF.ChannelCodingCommand, NORRIRA.Decoder.Text.BraneNia.Tables.TvpChannelCodingTypeTable.Lookup(ie.OptionalTBF.ChannelCodingCommand)));
                formatData.AddField("Resegment", string.Format("{0} ({1})", ie.OptionalTBF.Resegment, NORRIRA.Decoder.Text.BraneNia.Tables.TvpResegmentTypeTable.Lookup(ie.OptionalTBF.Resegment)));
                
                if (null != ie.OptionalTBF.OptionalWINDOW_TBF)
                {
                    indexString = string.Empty;

                    // if Window = 1025, then no-fixed allocation is used so do not format window-size
                    if (1025 == ie.OptionalTBF.OptionalWINDOW_TBF.WindowSize)
                    {
                        indexString = "No-Fixed allocation";
                    }
                    else
                    {
                        indexString = string.Format("{0}", ie.OptionalTBF.OptionalWINDOW_TBF.WindowSize);
                    }

                    formatData.AddField("WINDOW_TBF.WindowSize", indexString);
                }
            }
        }

        /// <summary>Get value text.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>String value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul ie)
        {
            return string.Empty;
        }
        
        /// <summary>Get name of the IE.</summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_Ul ie)
        {
            return "BraneNia_RRTbf_Ul";
        }
    }
}
