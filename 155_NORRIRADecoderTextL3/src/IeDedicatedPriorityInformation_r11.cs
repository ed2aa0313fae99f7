#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDedicatedPriorityInformation_r11
	{
        #region IeDedicatedPriorityInformation_r11
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            // CHOICE: action
            string _action = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation_r11._choice_2Types.clearDedicatedPriorities)
            {
                 _action = "clearDedicatedPriorities";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation_r11._choice_2Types.configureDedicatedPriorities)
            {
                 _action = "configureDedicatedPriorities";
            }
            else
            {
                _action = "ERROR Unknown choice";
            }
            formatData.AddField("action", _action); // enumerated

            // SEQUENCE: configureDedicatedPriorities
            if (ie.OptionalconfigureDedicatedPriorities != null)
            {
                // ENUMERATED: t-322
                if (ie.OptionalconfigureDedicatedPriorities.Optionalt_322 != null)
                {
                    string _t_322 = string.Empty;
                    _t_322 = string.Format("{0}", Tables.T_322Table.Lookup(ie.OptionalconfigureDedicatedPriorities.Optionalt_322.Value));
                    formatData.AddField("t-322", _t_322);
                }
                if (ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList != null)
                {
                    formatData.BeginIE("priorityLevelList", IePriorityLevelList_r11.GetValueText(ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList));
                    ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                // BOOLEAN: eutraDetection
                {
                    string _eutraDetection = string.Empty;
                    if (ie.OptionalconfigureDedicatedPriorities.eutraDetection == 0)
                    {
                        _eutraDetection = "False";
                    } 
                    else 
                    {
                        _eutraDetection = "True";
                    }
                    formatData.AddField("eutraDetection", _eutraDetection);
                }
            }
        }

        /// <summary>
        /// Gets the value text for IeDedicatedPriorityInformation_r11
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation_r11 ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeDedicatedPriorityInformation_r11
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation_r11 ie)
        {
            return "DedicatedPriorityInformation_r11";
        }
        #endregion
	}
}
