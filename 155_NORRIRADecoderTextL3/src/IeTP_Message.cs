namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Contains methods to create a formatted text structure for IeTP_Message, and to convert the IE's values to text form.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTP_Message
    {
        #region Methods
        #region FormatIE

        /// <summary>
        /// Creates a formatted text structure from IeTP_Message's fields.
        /// </summary>
        /// <param name="ie">The instance object.</param>
        /// <param name="formatData">The format data structure to add the displayed fields and sub IE's value and name to.</param>
        /// <param name="context">The context object.</param>
        public static void FormatIE(this Messages.L3.IeTP_Message ie, FormatData formatData, TextDecoderContext context)
        {
            string tpHeader = string.Empty;
            if (context.Direction == MessageDirection.DL)
            { // MT messages
                if (ie.MTI == 0x00)
                { // SMS-DELIVER
                    tpHeader = string.Format("MTI: {0} MMS: {1} SRI: {2} UDHI: {3} RP: {4}"
                        , ie.MTI
                        , ie.MMS_RD
                        , ie.SRx
                        , ie.UDHI
                        , ie.RP);
                }
                else if (ie.MTI == 0x02)
                { // SMS-STATUS-REPORT
                    tpHeader = string.Format("MTI: {0} MMS: {1} SRQ: {2} UDHI: {3}"
                        , ie.MTI
                        , ie.MMS_RD
                        , ie.SRx
                        , ie.UDHI);
                }
                else if (ie.MTI == 0x01)
                { // SMS-SUBMIT-REPORT
                    tpHeader = string.Format("MTI: {0} UDHI: {1}"
                        , ie.MTI
                        , ie.UDHI);
                }
            }
            else
            { // MO messages
                if (ie.MTI == 0x00) // SMS-DELIVER-REPORT
                {
                    tpHeader = string.Format("MTI: {0} UDHI: {1}"
                        , ie.MTI
                        , ie.UDHI);
                }
                else if (ie.MTI == 0x02) // SMS-COMMAND
                {
                    tpHeader = string.Format("MTI: {0} SRR: {1} UDHI: {2}"
                        , ie.MTI
                        , ie.SRx
                        , ie.UDHI);
                }
                else if (ie.MTI == 0x01)  // SMS-SUBMIT
                {
                    tpHeader = string.Format("MTI: {0} RD: {1} VPF: {2} SRR: {3} UDHI: {4} RP: {5}"
                        , ie.MTI
                        , ie.MMS_RD
                        , ie.VPF
                        , ie.SRx
                        , ie.UDHI
                        , ie.RP);
                }
            }

            formatData.AddField("TP-Header", tpHeader);

            if (ie.OptionalDL != null)
            {
                if (ie.OptionalDL.Optionaldeliver != null)
                {
                    formatData.BeginIE(IeSmsDeliver.GetName(ie.OptionalDL.Optionaldeliver), IeSmsDeliver.GetValueText(ie.OptionalDL.Optionaldeliver));
                    IeSmsDeliver.FormatIE(ie.OptionalDL.Optionaldeliver, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalDL.OptionalstatusReport != null)
                {
                    formatData.BeginIE(IeSmsStatusReport.GetName(ie.OptionalDL.OptionalstatusReport), IeSmsStatusReport.GetValueText(ie.OptionalDL.OptionalstatusReport));
                    IeSmsStatusReport.FormatIE(ie.OptionalDL.OptionalstatusReport, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalDL.OptionalsubmitReport != null)
                {
                    formatData.BeginIE(IeSmsSubmitReport.GetName(ie.OptionalDL.OptionalsubmitReport), IeSmsSubmitReport.GetValueText(ie.OptionalDL.OptionalsubmitReport));
                    IeSmsSubmitReport.FormatIE(ie.OptionalDL.OptionalsubmitReport, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalUL != null)
            {
                if (ie.OptionalUL.OptionaldeliverReport != null)
                {
                    formatData.BeginIE(IeSmsDeliverReport.GetName(ie.OptionalUL.OptionaldeliverReport), IeSmsDeliverReport.GetValueText(ie.OptionalUL.OptionaldeliverReport));
                    IeSmsDeliverReport.FormatIE(ie.OptionalUL.OptionaldeliverReport, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalUL.Optionalcommand != null)
                {
                    formatData.BeginIE(IeSmsCommand.GetName(ie.OptionalUL.Optionalcommand), IeSmsCommand.GetValueText(ie.OptionalUL.Optionalcommand));
                    IeSmsCommand.FormatIE(ie.OptionalUL.Optionalcommand, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalUL.Optionalsubmit != null)
                {
                    formatData.BeginIE(IeSmsSubmit.GetName(ie.OptionalUL.Optionalsubmit), IeSmsSubmit.GetValueText(ie.OptionalUL.Optionalsubmit));
                    IeSmsSubmit.FormatIE(ie.OptionalUL.Optionalsubmit, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        #endregion

        #region GetValueText

        /// <summary>
        /// Creates the value text for an instance of IeTP_Message.
        /// </summary>
        /// <param name="ie">The instance object.</param>
        public static string GetValueText(this Messages.L3.IeTP_Message ie)
        {
            return string.Empty;
        }
        #endregion

        #region GetName
        /// <summary>
        /// Creates the name for an instance of IeTP_Message.
        /// </summary>
        public static string GetName(this Messages.L3.IeTP_Message ie)
        {
            return "TPDU";
        }
        #endregion
        #endregion
    }
}
