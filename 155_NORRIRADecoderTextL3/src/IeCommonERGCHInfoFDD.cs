namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeCommonERGCHInfoFDD Extension
    /// <summary>
    /// CommonERGCHInfoFDD of L3_RRC Information Element. 10.3.6.8  Common E-RGCH Info (FDD).  This information element contains the common information about the E-RGCH used for E-DCH.
    /// Extension methods for the custom object: IeCommonERGCHInfoFDD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonERGCHInfoFDD
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CommonERGCHInfoFDD
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonERGCHInfoFDD ie, FormatData formatData, TextDecoderContext context)
        {
		    String tempFormat = String.Empty; //for switching on formatting
            //NamedType CommonERGCHInfoFDD Optionality=M Type: 17 NOTYPEID: 0 IEType: 6
            //Looks like a CHOICE. Sequence index: 2 _choice_2

            if (ie._choice_2 == 0)
            {
                tempFormat = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                tempFormat = "newConfiguration";
            }
            else
            {
                tempFormat = "ERROR Unknown choice";
            }

            formatData.AddField("configurationInfo", tempFormat);

            if (ie.Optionalcontinue_ != null)
            {
                //IeNull continue
            }

            if (ie.OptionalnewConfiguration != null)
            {
                StringBuilder _BitStringLabel = new StringBuilder();
                if (ie.OptionalnewConfiguration._BitStringArray_eRGCHNeighbourCellList != null)
                {
                    foreach (byte _Bit in ie.OptionalnewConfiguration._BitStringArray_eRGCHNeighbourCellList)
                    {
                        _BitStringLabel.Append(string.Format("{0}",
                        _Bit));
                    }
                }
                string _Label = _BitStringLabel.ToString(); //For "use-on-line" formatter option, always use the pre-decoded formatted chars
            
				string _tempString = String.Empty;

				if (ie.OptionalnewConfiguration._BitStringArray_eRGCHNeighbourCellList != null)
				{
					formatData.BeginArray("eRGCHNeighbourCellList", _Label);
					foreach (byte _ary in ie.OptionalnewConfiguration._BitStringArray_eRGCHNeighbourCellList)
					{
						_tempString = String.Format("{0}",
							_ary);
						formatData.BeginArrayItem(_tempString);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}

				string _tempString2 = String.Empty;

				if (ie.OptionalnewConfiguration._sequence_1 != null)
				{
					formatData.BeginArray("commonERGCHChannelConfigList", String.Empty);
					foreach (NORRIRA.Decoder.Messages.L3.IeCommonERGCHChannelConfig _ary in ie.OptionalnewConfiguration._sequence_1)
					{
						formatData.BeginArrayItem(_tempString2);
						IeCommonERGCHChannelConfig.FormatIE(_ary, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			
                if (ie.OptionalnewConfiguration.OptionalminimumServingGrantValue != null)
                    formatData.AddField("minimumServingGrantValue", ie.OptionalnewConfiguration.OptionalminimumServingGrantValue);

                formatData.BeginIE("reportingRange", IeReportingRange.GetValueText(ie.OptionalnewConfiguration.reportingRange));
                IeReportingRange.FormatIE(ie.OptionalnewConfiguration.reportingRange, formatData, context);
                formatData.EndIE();
                if (ie.OptionalnewConfiguration.OptionalfilterCoefficient != null)
                {
                    tempFormat = String.Empty;
                    tempFormat =  String.Format("{0}", FilterCoefficientTable.Lookup(ie.OptionalnewConfiguration.OptionalfilterCoefficient.Value));                    
                    formatData.AddField("filterCoefficient", tempFormat);
                }
            }

        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CommonERGCHInfoFDD
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonERGCHInfoFDD ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: CommonERGCHInfoFDD
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonERGCHInfoFDD ie)
		{
			return "CommonERGCHInfoFDD";
		}
		#endregion
		
    }
    #endregion
}
