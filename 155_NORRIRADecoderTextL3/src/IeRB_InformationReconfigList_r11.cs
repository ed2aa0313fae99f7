#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationReconfigList_r11
	{
        #region IeRB_InformationReconfigList_r11
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE OF
            string name = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RB-InformationReconfigList-r11", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r11 t in ie._sequence_1)
                {
                    formatData.BeginArrayItem(name);
            
                    t.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for IeRB_InformationReconfigList_r11
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r11 ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeRB_InformationReconfigList_r11
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfigList_r11 ie)
        {
            return "RB_InformationReconfigList_r11";
        }
        #endregion
	}
}
