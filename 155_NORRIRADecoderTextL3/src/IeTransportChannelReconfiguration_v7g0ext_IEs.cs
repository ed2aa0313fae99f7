namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v7g0ext_IEs
    {
        /// <summary>
        /// FormatIE method for IeTransportChannelReconfiguration_v7g0ext_IEs
        /// </summary>
        /// <param name="ie">The IeTransportChannelReconfiguration_v7g0ext_IEs object</param>
        /// <param name="formatData">The FormatData object</param>
        /// <param name="context">The context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

                #region Get Value Text and Name methods
        /// <summary>
        /// GetValueText extension method
        /// </summary>
        /// <param name="ie">The IeTransportChannelReconfiguration_v7g0ext_IEs</param>
        /// <returns>The value text</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7g0ext_IEs ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method
        /// </summary>
        /// <param name="ie">The ie</param>
        /// <returns>The name of the Ie</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v7g0ext_IEs ie)
        {
            return "TransportChannelReconfiguration_v7g0ext_IEs";
        }
        #endregion

    }
}
