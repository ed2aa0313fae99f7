/*
 * Decodes an MTR frequency hopping data record into a date, a time and a frequency-data contents
 * element. IdentifyMessage and CreateMessage only construct an instance. DecodeMessage then lets
 * the MtrRecord base decode first and reads the three elements in order from the shared cursor.
 * The layout of the contents element is left to IeFrequencyDataContents, which is handed the
 * record's MtrFileRevision.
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
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4, typeof(global::NORRIRA.Decoder.Messages.Mtr.MtrRecord))]
    [global::System.ComponentModel.DisplayName("Frequency Hopping Data")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.MtrFrequencyHoppingData)]
    public class MtrFrequencyHoppingData : MtrRecord
    {
        // Backing fields
        private IeMtrDate mtrDate;
        private IeMtrTime mtrTime;
        private IeFrequencyDataContents contents;

        // Message identification
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, 
				DataModel.Frame data, MessageIdentificationContext context)
        {
            // Builds the message from the frame alone and does not consult the cursor or the
            // identification context.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrFrequencyHoppingData));

        }
        // Factory creation method
        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Returns an undecoded instance whose properties stay null until DecodeMessage fills
            // them.
            return new MtrFrequencyHoppingData(identity, data);
        }
        // Constructor
        protected MtrFrequencyHoppingData(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base (identity, data)
        {
        }

        #region Properties

        public IeMtrDate MtrDate
        {
            get
            {
                return mtrDate;
            }
            internal set
            {
                mtrDate = value;
            }
        }        
        
        public IeMtrTime MtrTime
        {
            get
            {
                return mtrTime;
            }
            internal set
            {
                mtrTime = value;
            }
        }        
        
        public IeFrequencyDataContents Contents
        {
            get
            {
                return contents;
            }
            internal set
            {
                contents = value;
            }
        }

        #endregion

        #region Message Decoding

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs first so the cursor is past the base record's data before the date is read.
            base.DecodeMessage(frame, cursor, context);

            // Decode the MtrDate IE
            IeMtrDate mtrDate = new IeMtrDate();
            // The date, time and contents share one cursor, so their decode order must match their
            // order in the frame.
            mtrDate.Decode(frame, cursor, context);
            this.MtrDate = mtrDate;

            // Decode the MtrTime IE
            IeMtrTime mtrTime = new IeMtrTime();
            mtrTime.Decode(frame, cursor, context);
            this.MtrTime = mtrTime;

            // Decode the Contents IE
            IeFrequencyDataContents contents = new IeFrequencyDataContents();
            // Unlike the date and time, the contents decoder also receives the inherited
            // MtrFileRevision as an argument. No cursor move follows it, so the record ends
            // wherever this decoder leaves the cursor.
            contents.Decode(frame, cursor, context, this.MtrFileRevision);
            this.Contents = contents;
        }

        #endregion

    }
}
