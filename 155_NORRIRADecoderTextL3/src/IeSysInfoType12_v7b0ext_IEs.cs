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
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeSysInfoType12_v7b0ext_IEs Extension
    /// <summary>
    /// SysInfoType12_v7b0ext_IEs of L3_RRC Information Element. 7.58  System information type 12.  System information message to convey the system information on a cell.
    /// Extension methods for the custom object: IeSysInfoType12_v7b0ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType12_v7b0ext_IEs
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType12-v7b0ext-IEs
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v7b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalnewInterFreqCellList != null)
            {
                formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellList_v7b0ext.GetValueText(ie.OptionalnewInterFreqCellList));
                IeNewInterFreqCellList_v7b0ext.FormatIE(ie.OptionalnewInterFreqCellList, formatData, context);
                formatData.EndIE();
            }
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType12-v7b0ext-IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v7b0ext_IEs ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType12-v7b0ext-IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType12_v7b0ext_IEs ie)
		{
			return "SysInfoType12_v7b0ext_IEs";
		}
		#endregion
		
    }
    #endregion
}
