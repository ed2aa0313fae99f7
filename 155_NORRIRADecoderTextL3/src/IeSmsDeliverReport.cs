namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Contains methods to create a formatted text structure for IeSmsDeliverReport, and to convert the IE's values to text form.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmsDeliverReport
    {
        #region Methods
        #region FormatIE

        /// <summary>
        /// Creates a formatted text structure from IeSmsDeliverReport's fields.
        /// </summary>
        /// <param name="ie">The instance object.</param>
        /// <param name="formatData">The format data structure to add the displayed fields and sub IE's value and name to.</param>
        /// <param name="context">The context object.</param>
        public static void FormatIE(this Messages.L3.IeSmsDeliverReport ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalfcs != null)
            {
                formatData.BeginIE("fcs", IeTP_FailureCause.GetValueText(ie.Optionalfcs));
                IeTP_FailureCause.FormatIE(ie.Optionalfcs, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpid != null)
            {
                formatData.BeginIE(IeTP_ProtocolIdentifier.GetName(ie.Optionalpid), IeTP_ProtocolIdentifier.GetValueText(ie.Optionalpid));
                IeTP_ProtocolIdentifier.FormatIE(ie.Optionalpid, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldcs != null)
            {
                formatData.BeginIE(IeTP_DataCodingScheme.GetName(ie.Optionaldcs), IeTP_DataCodingScheme.GetValueText(ie.Optionaldcs));
                IeTP_DataCodingScheme.FormatIE(ie.Optionaldcs, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalUDL != null)
            {
                formatData.AddField("User data length (UDL)", ie.OptionalUDL.udl);
                if (ie.OptionalUDL.Optionalud != null)
                {
                    formatData.BeginIE(IeTP_UserData.GetName(ie.OptionalUDL.Optionalud), IeTP_UserData.GetValueText(ie.OptionalUDL.Optionalud));
                    IeTP_UserData.FormatIE(ie.OptionalUDL.Optionalud, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        #endregion

        #region GetValueText

        /// <summary>
        /// Creates the value text for an instance of IeSmsDeliverReport.
        /// </summary>
        /// <param name="ie">The instance object.</param>
        public static string GetValueText(this Messages.L3.IeSmsDeliverReport ie)
        {
            return string.Empty;
        }
        #endregion

        #region GetName
        /// <summary>
        /// Creates the name for an instance of IeSmsDeliverReport.
        /// </summary>
        public static string GetName(this Messages.L3.IeSmsDeliverReport ie)
        {
            return "SMS-Deliver report";
        }
        #endregion
        #endregion
    }
}
