/*
 * Decodes an MTR recordings lost record, which holds a start time of day and an end time of day.
 * IdentifyMessage and CreateMessage only construct the instance, and DecodeMessage fills it. The
 * MtrRecord base decodes first, then both times are read from the shared cursor, and the rest of
 * the record is skipped without being read.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Mtr
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(7, typeof(global::NORRIRA.Decoder.Messages.Mtr.MtrRecord))]
    [global::System.ComponentModel.DisplayName("Recordings Lost")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.MtrRecordingsLost)]
    public class MtrRecordingsLost : MtrRecord
    {
        // Backing fields
        private IeMtrTimeOfDay startTime;
        private IeMtrTimeOfDay endTime;

        // Message identification
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, 
				DataModel.Frame data, MessageIdentificationContext context)
        {
            // Uses only the manager and the frame, and ignores the cursor and the context.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrRecordingsLost));

        }
        // Factory creation method
        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Fields stay null until DecodeMessage is called.
            return new MtrRecordingsLost(identity, data);
        }
        // Constructor
        protected MtrRecordingsLost(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base (identity, data)
        {
        }

        #region Properties

        public IeMtrTimeOfDay StartTime
        {
            get
            {
                return startTime;
            }
            internal set
            {
                startTime = value;
            }
        }        
        
        public IeMtrTimeOfDay EndTime
        {
            get
            {
                return endTime;
            }
            internal set
            {
                endTime = value;
            }
        }

        #endregion

        #region Message Decoding

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Must precede the time reads so the cursor has already passed the base record's data.
            base.DecodeMessage(frame, cursor, context);

            // Decode the StartTime IE
            IeMtrTimeOfDay startTime = new IeMtrTimeOfDay();
            // The start time must be decoded before the end time because both read from the same
            // cursor in frame order.
            startTime.Decode(frame, cursor, context);
            this.StartTime = startTime;

            // Decode the EndTime IE
            IeMtrTimeOfDay endTime = new IeMtrTimeOfDay();
            endTime.Decode(frame, cursor, context);
            // After both times, the cursor moves 456 bits (57 octets) without reading, so it ends
            // at the record's end. This skip is a fixed amount and does not depend on how much the
            // two time decoders consumed.
            this.EndTime = endTime;

            // Skip to the end of the Recordings Lost message
            cursor.Move(456);
        }

        #endregion

    }
}
