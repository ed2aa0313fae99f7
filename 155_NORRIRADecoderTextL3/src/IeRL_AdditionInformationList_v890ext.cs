#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRL_AdditionInformationList_v890ext
	{
        #region IeRL_AdditionInformationList_v890ext
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_v890ext ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE OF
            string name = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RL-AdditionInformationList-v890ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v890ext t in ie._sequence_1)
                {
                    formatData.BeginArrayItem(name);
            
                    t.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for IeRL_AdditionInformationList_v890ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_v890ext ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeRL_AdditionInformationList_v890ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformationList_v890ext ie)
        {
            return "RL_AdditionInformationList_v890ext";
        }
        #endregion
	}
}
