using System;

using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi {
    /// <summary>
    /// Query Speech Sentence Configuration Response Failure message.
    /// </summary>
    [
        Serializable,
        DisplayName("Query Speech Sentence Configuration Response Failure"),
        Message(MessageIdentity.OnDeviceMtsiQuerySpeechSentenceConfigurationResponseFailure),
        ParentMessage(new byte[] {24,3}, typeof(OnDeviceMtsiMessage))
    ]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceQuerySpeechSentenceConfigurationResponseFailure : OnDeviceMtsiMessage {
    #region Fields
        private ReadOnlyCollection<SpeechSentenceArrayElement> m_speechSentenceArray;

        private Byte m_numberOfSpeechSentences;
    #endregion //Fields

        ///<summary>
        ///Processes the raw dataframe (typically a binary stream dataframe) into
        ///a message representation of that signal part. This typically implements
        ///a message identification algorithm used to determine how the signal
        ///should be classified.
        ///</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySpeechSentenceConfigurationResponseFailure));
        }

        ///<summary>
        ///Constructs a message of the specified type.
        ///</summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new OnDeviceQuerySpeechSentenceConfigurationResponseFailure(identity, data);
        }

        /// <summary>
        /// Minimum = 0x00
        /// Maximum = 0xFF
        /// Resolution = N/A
        /// Unit = N/A
        /// </summary>
        public Byte NumberOfSpeechSentences {
            get { return m_numberOfSpeechSentences; }
            internal set { m_numberOfSpeechSentences = value; }
        }

        ///<summary>
        ///This is the description of SpeechSentenceArray.
        ///</summary>
        public ReadOnlyCollection<SpeechSentenceArrayElement> SpeechSentenceArray {
            get {
                if (m_speechSentenceArray == null)
                    m_speechSentenceArray = new ReadOnlyCollection<SpeechSentenceArrayElement>(new List<SpeechSentenceArrayElement>());

                return m_speechSentenceArray;
            }
            internal set {
                m_speechSentenceArray = value;
            }
        }

        ///<summary>
        ///Decodes a binary stream signal part (dataframe).
        ///</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.NumberOfSpeechSentences = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00

            List<SpeechSentenceArrayElement> speechSentenceArray_item = new List<SpeechSentenceArrayElement>();
            while (cursor.BitsLeft > 0) {
                SpeechSentenceArrayElement speechSentenceArray_item2 = new SpeechSentenceArrayElement();
                speechSentenceArray_item2.Decode(frame,cursor,context); // 40
                speechSentenceArray_item.Add(speechSentenceArray_item2);
            }

            this.SpeechSentenceArray = new ReadOnlyCollection<SpeechSentenceArrayElement>(speechSentenceArray_item);
        }

        /// <summary>
        /// Zero padding is used.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class SpeechSentenceArrayElement {
        #region Fields
            private Byte m_speechSentenceNameLength;

            private IeAsciiString_NullTerminated m_optionalSpeechSentenceName;

            private Byte m_speechSentenceMajorRevision;

            private Byte m_speechSentenceMinorRevision;
        #endregion //Fields

            /// <summary>
            /// Minimum = 0x00
            /// Maximum = 0xFF
            /// Resolution = N/A
            /// Unit = N/A
            /// </summary>
            public Byte SpeechSentenceNameLength {
                get { return m_speechSentenceNameLength; }
                internal set { m_speechSentenceNameLength = value; }
            }

            ///<summary>
            ///
            /// Null-terminated string
            /// 
            /// The physical encoding is 8-bit US-ASCII characters valued in the range 0x20-0x7E.
            /// 
            /// The full length of the wire protocol field is equal to the length of this null-terminated string plus a single-octet null terminator.
            /// 
            ///</summary>
            public IeAsciiString_NullTerminated OptionalSpeechSentenceName {
                get { return m_optionalSpeechSentenceName; }
                internal set {
                    m_optionalSpeechSentenceName = value;
                }
            }

            /// <summary>
            /// Minimum = 0x00
            /// Maximum = 0xFF
            /// Resolution = N/A
            /// Unit = N/A
            /// </summary>
            public Byte SpeechSentenceMajorRevision {
                get { return m_speechSentenceMajorRevision; }
                internal set { m_speechSentenceMajorRevision = value; }
            }

            /// <summary>
            /// Minimum = 0x00
            /// Maximum = 0xFF
            /// Resolution = N/A
            /// Unit = N/A
            /// </summary>
            public Byte SpeechSentenceMinorRevision {
                get { return m_speechSentenceMinorRevision; }
                internal set { m_speechSentenceMinorRevision = value; }
            }

            ///<summary>
            ///Decodes a binary stream signal part (dataframe).
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this.SpeechSentenceNameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
                if (SpeechSentenceNameLength > 0) {
                    IeAsciiString_NullTerminated optionalSpeechSentenceName_Item = new IeAsciiString_NullTerminated();
                    optionalSpeechSentenceName_Item.Decode(frame,cursor,context);
                    this.OptionalSpeechSentenceName = optionalSpeechSentenceName_Item; // 8
                }
                this.SpeechSentenceMajorRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
                this.SpeechSentenceMinorRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8:00
            }
        }
    }
}
