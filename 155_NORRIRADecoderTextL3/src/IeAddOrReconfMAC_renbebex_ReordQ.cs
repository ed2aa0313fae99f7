namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddOrReconfMAC_renbebex_ReordQ
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ ie, FormatData formatData, TextDecoderContext context)
        {
            // EMP: IE OPTIONAL 'mac-renbebex-AddReconfQueue-List' 'N' Need, END, 
            if (ie.Optionalmac_renbebex_AddReconfQueue_List != null)
            {
                formatData.BeginIE("mac-renbebex-AddReconfQueue-List", IeMAC_renbebex_AddReconfReordQ_List.GetValueText(ie.Optionalmac_renbebex_AddReconfQueue_List));
                ie.Optionalmac_renbebex_AddReconfQueue_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            // EMP: IE DUMMY OPTIONAL 'mac-renbebex-DelReconfQueue-List'	MAC-renbebex-DelReordQ-List	CONTINUED BY
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeMAC_renbebex_DelReordQ_List.GetValueText(ie.Optionaldummy));
                ie.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeAddOrReconfMAC_renbebex_ReordQ ie)
        {
            return "AddOrReconfMAC_renbebex_ReordQ";
        } // GetName

    } // class IeAddOrReconfMAC_renbebex_ReordQ

} // namespace NORRIRA.Decoder.Text.L3
