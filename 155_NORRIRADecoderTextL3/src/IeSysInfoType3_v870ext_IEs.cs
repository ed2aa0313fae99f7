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

    #region IeSysInfoType3_v870ext_IEs Extension
    /// <summary>
    /// SysInfoType3_v870ext_IEs of L3_RRC Information Element. 7.32  System information type 3 (FDD only).  System information message to convey the system information on a cell.ghost octets for nasSysInfo-GSM-MAP (backwards compatibility)ghost octet for lac (backwards compatibility)ghost octets for nasSysInfo-ANSI-41 (backwards compatibility)ghost octets for nasSysInfo-GSM-MAP (backwards compatibility)ghost octets for nasSysInfo-ANSI-41 (backwards compatibility)
    /// Extension methods for the custom object: IeSysInfoType3_v870ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType3_v870ext_IEs
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType3-v870ext-IEs
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v870ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellAccessRestriction != null)
            {
                formatData.BeginIE("cellAccessRestriction", IeCellAccessRestriction_v870ext.GetValueText(ie.OptionalcellAccessRestriction));
                IeCellAccessRestriction_v870ext.FormatIE(ie.OptionalcellAccessRestriction, formatData, context);
                formatData.EndIE();
            }
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType3-v870ext-IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v870ext_IEs ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: SysInfoType3-v870ext-IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v870ext_IEs ie)
		{
			return "SysInfoType3_v870ext_IEs";
		}
		#endregion
		
    }
    #endregion
}
