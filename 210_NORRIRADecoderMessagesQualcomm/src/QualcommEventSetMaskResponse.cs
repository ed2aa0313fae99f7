/*
 * Decodes the Event Set Mask diagnostic response, registered under parent response code 0x82.
 * IdentifyMessage passes the frame to InternalCreateMessage, and CreateMessage builds the
 * instance. DecodeMessage then decodes the base header, skips 24 bits, reads a little-endian
 * 16-bit bit count, and has IeEventMask decode that many bits from the same cursor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Encapsulated the EventSetMask Response
    /// </summary>
    [Serializable]
    [ParentMessage(0x82, typeof(QualcommDiagnosticsResponseMessage))]
    [DisplayName("Event Set Mask"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm_Generic_Diag_Event_Set_Mask_Response), MessagePath("Mode Reports;Qualcomm;Generic")]
    public class QualcommEventSetMaskResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Holds the bit count read from the frame, which sets how much IeEventMask decodes.
        /// </summary>
        private ushort mnum_bits;
        private IeEventMask mMask;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommEventSetMaskResponse));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommEventSetMaskResponse(identity, data);
        }
        protected QualcommEventSetMaskResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        public ushort num_bits
        {
            get { return mnum_bits; }
            internal set { mnum_bits = value; }
        }

        /// <summary>
        /// Gets the value property of Qualcomm EventSetMaskResponse
        /// </summary>
        public IeEventMask Mask
        {
            get { return mMask; }
            internal set { mMask = value; }
        }

        /// <summary>
        /// Used to Decode QualcommEventSetMaskResponse
        /// </summary>
        /// <param name="frame">Represents the Frame</param>
        /// <param name="cursor">Represents the Cursor object</param>
        /// <param name="context">Represents the DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Skips three bytes after the base header without storing them, so the bit count is
            // read from the right offset.
            cursor.Move(24);
            // Reads two bytes low byte first and advances the cursor; for example, bytes 0x10 0x00
            // give 16.
            num_bits = frame.Data.ToUInt16LittleEndian(cursor);
            IeEventMask mask = new IeEventMask();
            // Must run after num_bits is read, because the mask starts where the cursor now stands
            // and takes num_bits as its length.
            mask.Decode(frame, cursor, context, num_bits);
            // Mask is set only once decoding has finished, so it is never left holding a partly
            // filled mask.
            Mask = mask;
        }
    }
}
