#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionRelease_r3_IEs
	{
        #region IeRRCConnectionRelease_r3_IEs
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            ie.rrc_TransactionIdentifier.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaln_308 != null)
            {
                formatData.BeginIE("n-308", IeN_308.GetValueText(ie.Optionaln_308));
                ie.Optionaln_308.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string _releaseCause = string.Empty;
            _releaseCause = string.Format("{0}", Tables.ReleaseCauseTable.Lookup(ie.releaseCause));
            formatData.AddField("releaseCause", _releaseCause);
            if (ie.Optionalrplmn_information != null)
            {
                formatData.BeginIE("rplmn-information", IeRplmn_Information.GetValueText(ie.Optionalrplmn_information));
                ie.Optionalrplmn_information.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeRRCConnectionRelease_r3_IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r3_IEs ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeRRCConnectionRelease_r3_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_r3_IEs ie)
        {
            return "RRCConnectionRelease_r3_IEs";
        }
        #endregion
	}
}
