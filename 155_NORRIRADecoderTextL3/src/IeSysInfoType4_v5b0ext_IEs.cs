using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE SysInfoType4_v5b0ext_IEs
    /// 3GPP 25.331 section 10.2.48.8.4a.pp
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType4_v5b0ext_IEs
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeSysInfoType4_v5b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcellSelectReselectInfoPCHFACH_v5b0ext != null)
            {
                formatData.BeginIE("cellSelectReselectInfoPCHFACH-v5b0ext", NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoPCHFACH_v5b0ext.GetValueText( ie.OptionalcellSelectReselectInfoPCHFACH_v5b0ext) );
                NORRIRA.Decoder.Text.L3.IeCellSelectReselectInfoPCHFACH_v5b0ext.FormatIE( ie.OptionalcellSelectReselectInfoPCHFACH_v5b0ext, formatData, context );
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeSysInfoType4_v5b0ext_IEs ie)
        {
            string s = String.Empty;
            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeSysInfoType4_v5b0ext_IEs ie)
        {
            return "SysInfoType4_v5b0ext_IEs";
        }
        #endregion
    }
}
