namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3Eps;
    using L3EpsMessages = NORRIRA.Decoder.Messages.L3Eps;
    
    
    /// <summary>
    /// This class is a formatter for the message ie RRCConnectionRelease_v1020_IEs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_v1020_IEs
    {
        /// <summary>
        /// Formats the message RRCConnectionRelease_v1020_IEs.
        /// </summary>
        /// <param name="ie">The message to format.</param>
        /// <param name="formatData">The formatData to use.</param>
        /// <param name="context">The context associated with the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            System.Nullable<ushort> nullable2 = ie.OptionalextendedWaitTime_r10;
            System.Nullable<int> nullable3 = ((nullable2.HasValue == true) ? new System.Nullable<int>((int)nullable2.GetValueOrDefault()) : new System.Nullable<int>());
            if ((nullable3.HasValue == true))
            {
                {
                    formatData.AddField(StringTable.Get("",60909), ie.OptionalextendedWaitTime_r10);
                }
            }
        }
        
        /// <summary>
        /// Gets the value text of the message ie RRCConnectionRelease_v1020_IEs.
        /// </summary>
        /// <param name="ie">The message to get value text of.</param>
        /// <returns>A string representing the value text of the message ie RRCConnectionRelease_v1020_IEs.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v1020_IEs ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the message ie RRCConnectionRelease_v1020_IEs.
        /// </summary>
        /// <param name="ie">The message to get name of.</param>
        /// <returns>A string representing the name of the message ie RRCConnectionRelease_v1020_IEs.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v1020_IEs ie)
        {
            return StringTable.Get("",14877);
        }
    }
}
