namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Defines an event indicating the expiry of an ESM timer.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommLteEsmTimerExpiryEvent)]
    [ParentMessageAttribute(1638, typeof(QualcommEventReportResponseMessage))]
    [System.ComponentModel.DisplayNameAttribute("LTE ESM Timer Expiry Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteEsmTimerExpiryEvent : QualcommEventReportResponseMessage
    {
        #region Construction

        /// <summary>
        /// Identifies the message based on the hierarchy manager (which sets the properties when appropriate based
        /// on the version of the message found in the data).
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteEsmTimerExpiryEvent));
        }

        /// <summary>
        /// Creates a new instance of a QualcommLteEsmTimerExpiryEvent based on the identity and data passed in.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteEsmTimerExpiryEvent(identity, data);
        }

        /// <summary>
        /// Constructs a new QualcommLteEsmTimerExpiryEvent
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommLteEsmTimerExpiryEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Decoding

        /// <summary>
        /// Decodes the event data.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Let base decode the majority of those things that are common to all messages
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
