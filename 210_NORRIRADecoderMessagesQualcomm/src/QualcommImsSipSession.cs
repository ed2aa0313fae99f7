/*
 * Decodes an IMS SIP session event into a call id, an event message id and a cause id.
 * DecodeMessage lets QualcommEventReportResponseMessage read its fields first. It then takes four
 * little-endian bytes and two single bytes from the same cursor, six bytes in all, in that fixed
 * order. The static IdentifyMessage and CreateMessage give the framework an instance to decode
 * into.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class extends QualcommEventReportResponseMessage and is registered under it, so the
    /// parent's decoding comes before this class's.
    /// </summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)19970)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2158, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage))]
    [DisplayName("IMS Sip Session")]
    [MessagePath("Mode Reports;Qualcomm;IMS;Events")]
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommImsSipSession : QualcommEventReportResponseMessage
    {
#pragma warning disable 0612
        /// <summary>
        /// All three fields stay zero until DecodeMessage sets them. The two enum fields may hold
        /// values that are not named members, since the casts do not check.
        /// </summary>
        private uint cmCallId;
        private global::NORRIRA.Decoder.Messages.Qualcomm.ImsEventMessageId eventMessageId;
        private global::NORRIRA.Decoder.Messages.Qualcomm.ImsCauseId causeId;

#pragma warning restore 0612

        /// <summary>
        /// Ignores cursor and context and passes the manager, the frame and this Type to
        /// InternalCreateMessage.
        /// </summary>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSession));
        }
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Qualcomm.QualcommImsSipSession(identity, data);
        }

        /// <summary>
        /// Protected constructor, reached in this file through CreateMessage.
        /// </summary>
        protected QualcommImsSipSession(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
#pragma warning disable 0612


#pragma warning restore 0612
        }

        public uint CmCallId
        {
            get { return cmCallId; }
            internal set
            {
#pragma warning disable 0612
                cmCallId = value;
#pragma warning restore 0612
            }
        }
        public global::NORRIRA.Decoder.Messages.Qualcomm.ImsEventMessageId EventMessageId
        {
            get { return eventMessageId; }
            internal set
            {
#pragma warning disable 0612
                eventMessageId = value;
#pragma warning restore 0612
            }
        }
        public global::NORRIRA.Decoder.Messages.Qualcomm.ImsCauseId CauseId
        {
            get { return causeId; }
            internal set
            {
#pragma warning disable 0612
                causeId = value;
#pragma warning restore 0612
            }
        }
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must run first so the cursor sits past the base's fields.
            base.DecodeMessage(frame, cursor, context);
            {
                // 32-bit little-endian: bytes 0x05 0x00 0x00 0x00 give 5.
                CmCallId = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                {
                    // One byte, so big-endian order does not change it; it is widened to long
                    // before the cast.
                    long m = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    {
                        EventMessageId = (global::NORRIRA.Decoder.Messages.Qualcomm.ImsEventMessageId)m;
                        {
                            // Reads the next single byte the same way and casts it to ImsCauseId.
                            long c = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                            {
                                CauseId = (global::NORRIRA.Decoder.Messages.Qualcomm.ImsCauseId)c;
#pragma warning disable 0612


#pragma warning restore 0612
                            }
                        }
                    }
                }
            }
        }
    }
}
