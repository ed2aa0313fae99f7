#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeProtocolErrorInformation
	{
        #region IeProtocolErrorInformation
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // CHOICE: diagnosticsType
            string _diagnosticsType = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeProtocolErrorInformation._choice_2Types.type1)
            {
                 _diagnosticsType = "type1";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeProtocolErrorInformation._choice_2Types.spare)
            {
                 _diagnosticsType = "spare";
            }
            else
            {
                _diagnosticsType = "ERROR Unknown choice";
            }
            formatData.AddField("diagnosticsType", _diagnosticsType); // enumerated
            
            // CHOICE: type1protocolErrorCause
            if (ie.Optionaltype1protocolErrorCause != null)
            {
                string _type1protocolErrorCause = string.Empty;
                _type1protocolErrorCause = string.Format("{0}", Tables.ProtocolErrorCauseTable.Lookup(ie.Optionaltype1protocolErrorCause.Value));
                formatData.AddField("protocolErrorCause", _type1protocolErrorCause);
            }
        }

        /// <summary>
        /// Gets the value text for IeProtocolErrorInformation
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorInformation ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeProtocolErrorInformation
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolErrorInformation ie)
        {
            return "ProtocolErrorInformation";
        }
        #endregion
	}
}
