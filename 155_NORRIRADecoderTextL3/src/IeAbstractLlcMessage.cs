namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeAbstractLlcMessage.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAbstractLlcMessage
    {
        /// <summary>
        /// Extension method to format IeAbstractLlcMessage to fields.
        /// </summary>
        /// <param name="ie">The IeAbstractLlcMessage to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAbstractLlcMessage ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Protocol Discriminator (PD)", string.Format("({0}) {1}", ie.pd, NORRIRA.Decoder.Text.L3.Tables.LLC_PDTable.Lookup(ie.pd)));

            string tempStr = string.Empty;
            if(context.Direction == DataModel.MessageDirection.UpLink)
            {
                tempStr = string.Format("({0}) {1}", ie.cr, NORRIRA.Decoder.Text.L3.Tables.LLC_CR_ULTable.Lookup(ie.cr));
            }
            else if (context.Direction == DataModel.MessageDirection.DownLink)
            {
                tempStr = string.Format("({0}) {1}", ie.cr, NORRIRA.Decoder.Text.L3.Tables.LLC_CR_DLTable.Lookup(ie.cr));
            }

            formatData.AddField("Command/Response Bit (C/R)", tempStr);

            formatData.AddField("Service Access Point Identifier (SAPI)", string.Format("({0}) {1}", ie.sapi, NORRIRA.Decoder.Text.L3.Tables.LLC_SAPITable.Lookup(ie.sapi)));

            if (ie.Optionaliframe != null)
            {
                formatData.BeginIE(IeLLC_Header_IFrame.GetName(ie.Optionaliframe), IeLLC_Header_IFrame.GetValueText(ie.Optionaliframe));
                IeLLC_Header_IFrame.FormatIE(ie.Optionaliframe, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsframe != null)
            {
                formatData.BeginIE(IeLLC_Header_SFrame.GetName(ie.Optionalsframe), IeLLC_Header_SFrame.GetValueText(ie.Optionalsframe));
                IeLLC_Header_SFrame.FormatIE(ie.Optionalsframe, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaluiframe != null)
            {
                formatData.BeginIE(IeLLC_Header_UIFrame.GetName(ie.Optionaluiframe), IeLLC_Header_UIFrame.GetValueText(ie.Optionaluiframe));
                IeLLC_Header_UIFrame.FormatIE(ie.Optionaluiframe, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaluframe != null)
            {
                formatData.BeginIE(IeLLC_Header_UFrame.GetName(ie.Optionaluframe), IeLLC_Header_UFrame.GetValueText(ie.Optionaluframe));
                IeLLC_Header_UFrame.FormatIE(ie.Optionaluframe, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeAbstractLlcMessage to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAbstractLlcMessage ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeAbstractLlcMessage to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAbstractLlcMessage ie)
        {
            return "AbstractLlcMessage";
        }
    }
}
