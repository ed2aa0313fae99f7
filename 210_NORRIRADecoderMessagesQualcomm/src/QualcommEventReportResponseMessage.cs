/*
 * Decodes an event report that follows a diagnostics response: a 16-bit little-endian payload
 * length, optionally repeated as a second length two smaller, then an identity header when the
 * length is at least 10. During identification, the static IdentifyMessage applies the same length
 * rule on its own cursor and decodes the header. From the header it picks a multipart event, a
 * child event keyed by event identity, an unspecified event or this type, and it stores any header
 * timestamp in the new message's context. DecodeMessage later fills PayloadLength and the header
 * on the chosen instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Registered under the diagnostics response with key 96; event subclasses register under this
    /// type by event identity.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("Event Report Control")]
    [MessagePath("Debug;Qualcomm;Generic")]
    [ParentMessage((byte)96, typeof(QualcommDiagnosticsResponseMessage))]
    [MessageAttribute(MessageIdentity.QualcommEventReport)]
    public class QualcommEventReportResponseMessage : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Subclasses inherit this false value unless they override it.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return false;
            }
        }

        internal QualcommEventReportResponseMessage(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        /// <summary>
        /// Holds the first length value, or the second one when the second plus 2 equals the first.
        /// </summary>
        private int mPayloadLength;
        
        public int PayloadLength
        {
            get { return mPayloadLength; }
            internal set { mPayloadLength = value; }
        }

        private IeEventReportIdentityHeader mOptionalEventReportIdentityHeader;
        
        public IeEventReportIdentityHeader OptionalEventReportIdentityHeader
        {
            get { return mOptionalEventReportIdentityHeader; }
            internal set { mOptionalEventReportIdentityHeader = value; }
        }
        
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.PayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // A second length is accepted only if it is exactly 2 less than the first. For
            // example, 20 then 18 gives 18, while 20 then 7 rewinds 16 bits so those bytes stay
            // for the header and PayloadLength stays 20.
            if (cursor.BitsLeft >= 16)
            {
                int checkPayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((checkPayloadLength + 2) != this.PayloadLength)
                {
                    cursor.BitPosition -= 16;
                }
                else
                {
                    this.PayloadLength = checkPayloadLength;
                }
            }

            // Below 10, no identity header is decoded and the property stays null.
            if (this.PayloadLength >= 10)
            {
                IeEventReportIdentityHeader OptionalEventReportIdentityHeaderNew = new IeEventReportIdentityHeader();
                global::NORRIRA.Decoder.Messages.Qualcomm.IeEventReportIdentityHeader optionalEventReportIdentityHeaderNew = OptionalEventReportIdentityHeaderNew;
                optionalEventReportIdentityHeaderNew.Decode(frame, cursor, context);
                this.OptionalEventReportIdentityHeader = optionalEventReportIdentityHeaderNew;
            }
        }
        
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            DataFrame frame = (DataFrame)data;
            if ((cursor == null))
            {
                throw new ArgumentNullException("cursor");
            }

            ushort payloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The position is taken after the first length, so restoring it undoes a rejected
            // second length, as the 16-bit rewind in DecodeMessage does.
            int initialPosition = cursor.BitPosition;
            if ((cursor.BitsLeft >= 16))
            {
                int checkPayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((checkPayloadLength + 2) != payloadLength)
                {
                    cursor.BitPosition = initialPosition;
                }
                else
                {
                    payloadLength = (ushort)checkPayloadLength;
                }
            }

            // PayloadStart marks the bit position after the accepted length field or fields.
            context.PayloadStart = cursor.BitPosition;
            NORRIRA.DataModel.Message toReturn = null;
            Nullable<double> timestamp = null;
            if (payloadLength >= 10)
            {
                IeEventReportIdentityHeader eventHeader = new IeEventReportIdentityHeader();
                // A fresh DecoderContext keeps header decoding during identification apart from
                // the message's own context.
                eventHeader.Decode(frame, cursor, new DecoderContext());
                if (eventHeader.OptionalFullTimestamp != null)
                {
                    timestamp = ExtendsQualcommTimestamp.TimestampToMilliseconds(eventHeader.OptionalFullTimestamp);
                }

                int payloadLength2 = eventHeader.GetEventPayloadLength();
                // Items left beyond this event's payload mean more data follows. With 12 items
                // left and an event payload of 8, 4 remain, so a multipart event is created.
                int bytesLeft = cursor.ArrayItemsLeft - payloadLength2;
                if (bytesLeft > 0)
                {
                    toReturn = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMultipartEvent));
                }
                else
                {
                    int eventIdentity = eventHeader.EventIdentity;
                    // Picks the child registered under this type for the header's event identity;
                    // a null result falls through to the unspecified event.
                    toReturn = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(QualcommEventReportResponseMessage), context, eventIdentity);
                }

                if ((toReturn == null))
                {
                    toReturn = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUnspecifiedEvent));
                }
            }

            // Reached when the payload length is under 10.
            if ((toReturn == null))
            {
                toReturn = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEventReportResponseMessage));
            }

            // Set only when the header carried a full timestamp, converted to milliseconds.
            if (((toReturn != null) && timestamp.HasValue))
            {
                ((DecodedMessage)toReturn).Context.SetInformationElementDouble(DecoderContextInformationDouble.Timestamp, timestamp.Value);
            }

            return toReturn;
        }
        
        /// <summary>
        /// Builds an instance that is not yet decoded; DecodeMessage fills its fields afterwards.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEventReportResponseMessage(identity, data);
        }
    }
}
