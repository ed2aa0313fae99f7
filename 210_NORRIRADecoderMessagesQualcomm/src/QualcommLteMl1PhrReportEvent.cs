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
    /// Defines an event indicating the UE power headroom.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommLteMl1PhrReportEvent)]
    [ParentMessageAttribute(1938, typeof(QualcommEventReportResponseMessage))]
    [System.ComponentModel.DisplayNameAttribute("LTE ML1 Power Headroom Report Event")]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteMl1PhrReportEvent : QualcommEventReportResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMl1PhrReportEvent));
        }

        /// <summary>
        /// Creates a new instance of a QualcommLteMl1PhrReportEvent based on the identity and data passed in.
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMl1PhrReportEvent(identity, data);
        }

        /// <summary>
        /// Constructs a new QualcommLteMl1PhrReportEvent
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected QualcommLteMl1PhrReportEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Decoding

        private sbyte powerHeadroom;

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

            this.PowerHeadroom = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);

            // Check range
            if ((PowerHeadroom < -23) || (PowerHeadroom > 40))
            {
                context.AddRangeFaultWarning("PHR", PowerHeadroom, "Power Headroom", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int phrTriggerVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.PhrTrigger = (PhrTrigger)phrTriggerVal;
        }

        /// <summary>
        /// Represents the reported Power Headroom.
        /// * Valid range is -23 to 40 in dB
        /// </summary>
        public sbyte PowerHeadroom
        {
            get
            {
                return powerHeadroom;
            }
            internal set
            {
                powerHeadroom = value;
            }
        }

        private PhrTrigger phrTrigger;

        /// <summary>
        /// Represents the trigger for Power Headroom Reporting.
        /// </summary>
        public PhrTrigger PhrTrigger
        {
            get
            {
                return phrTrigger;
            }
            internal set
            {
                phrTrigger = value;
            }
        }

        #endregion
    }
}
