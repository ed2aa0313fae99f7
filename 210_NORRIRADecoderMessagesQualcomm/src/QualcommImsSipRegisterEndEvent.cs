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
    /// Defines an event that is generated when a SIP registration ends.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommImsSipRegisterEndEvent)]
    [ParentMessageAttribute(1425, typeof(QualcommEventReportResponseMessage))]
    [System.ComponentModel.DisplayNameAttribute("IMS SIP Register End Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsSipRegisterEndEvent : QualcommEventReportResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsSipRegisterEndEvent));
        }

        /// <summary>
        /// Creates a new instance of a QualcommImsSipRegisterEndEvent based on the identity and data passed in.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsSipRegisterEndEvent(identity, data);
        }

        /// <summary>
        /// Constructs a new QualcommImsSipRegisterEndEvent
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommImsSipRegisterEndEvent(MessageIdentity identity, Frame data)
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
