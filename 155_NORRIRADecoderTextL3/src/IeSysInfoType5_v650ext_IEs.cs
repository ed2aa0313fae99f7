namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for SysInfoType5-v650ext-IEs
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_v650ext_IEs
    {
        /// <summary>
        /// Formats the specified SysInfoType5_v650ext_IEs.
        /// </summary>
        /// <param name="ie">The SysInfoType5_v650ext_IEs.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeSysInfoType5_v650ext_IEs ie, FormatData formatData, TextDecoderContext context)
        { 
            string sysinfotype5_v650exts_iesfrequencybandindicator2Str;
            sysinfotype5_v650exts_iesfrequencybandindicator2Str = string.Empty;
            sysinfotype5_v650exts_iesfrequencybandindicator2Str = string.Format("{0}", Text.L3.Tables.RadioFrequencyBandFDD2Table.Lookup(ie.frequencyBandIndicator2));
            formatData.AddField("frequencyBandIndicator2", sysinfotype5_v650exts_iesfrequencybandindicator2Str);
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The SysInfoType5_v650ext_IEs.</param>
        /// <returns>The text describing the value of the provided SysInfoType5_v650ext_IEs</returns>
        public static string GetValueText( this Messages.L3.IeSysInfoType5_v650ext_IEs ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The SysInfoType5_v650ext_IEs.</param>
        /// <returns>The name of the provided SysInfoType5_v650ext_IEs</returns>
        public static string GetName( this Messages.L3.IeSysInfoType5_v650ext_IEs ie)
        {
            return "SysInfoType5_v650ext_IEs";
        }
    }
}
