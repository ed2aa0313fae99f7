namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IePDSCH_SysInfoList Extension
    /// <summary>
    /// PDSCH_SysInfoList of L3_RRC Information Element. 10.3.7.64  PDSCH System Information List.  Utilisation: the IE is used by the UE to identify the PDSCH to read TDD system information on
    /// Extension methods for the custom object: IePDSCH_SysInfoList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_SysInfoList
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: PDSCH-SysInfoList
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string tempFormat = String.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("PDSCH-SysInfoList", String.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo _ary in ie._sequence_1)
				{
					formatData.BeginArrayItem(tempFormat);
					IePDSCH_SysInfo.FormatIE(_ary, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
            
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: PDSCH-SysInfoList
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: PDSCH-SysInfoList
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList ie)
		{
			return "PDSCH_SysInfoList";
		}
		#endregion
		
    }
    #endregion
}
