using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// Configures a speech sentence which configures a list of audio files that will be played back
    /// </summary>
    [Serializable]
    [MessageAttribute(unchecked((MessageIdentity)34866))]
    [ParentMessageAttribute(new byte[] { 0x17, 0x01 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("Speech Sentence Configuration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSpeechSentenceConfigurationRequest : OnDeviceMtsiMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSpeechSentenceConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSpeechSentenceConfigurationRequest(identity, data);
        }

        protected OnDeviceSpeechSentenceConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region TotalNumberOfRequests Field
        private byte m_TotalNumberOfRequests;

        public byte TotalNumberOfRequests
        {
            get
            {
                return this.m_TotalNumberOfRequests;
            }
            internal set
            {
                this.m_TotalNumberOfRequests = value;
            }
        }
        #endregion

        #region RequestNumber Field
        private byte m_RequestNumber;

        public byte RequestNumber
        {
            get
            {
                return this.m_RequestNumber;
            }
            internal set
            {
                this.m_RequestNumber = value;
            }
        }
        #endregion

        #region SpeechSentenceNameLength Field
        private byte m_SpeechSentenceNameLength;

        public byte SpeechSentenceNameLength
        {
            get
            {
                return this.m_SpeechSentenceNameLength;
            }
            internal set
            {
                this.m_SpeechSentenceNameLength = value;
            }
        }
        #endregion

        #region OptionalSpeechSentenceName Field
        private IeAsciiString_NullTerminated m_OptionalSpeechSentenceName;

        public IeAsciiString_NullTerminated OptionalSpeechSentenceName
        {
            get
            {
                return this.m_OptionalSpeechSentenceName;
            }
            internal set
            {
                this.m_OptionalSpeechSentenceName = value;
            }
        }
        #endregion

        #region SpeechSentenceMajorRevision Field
        private byte m_SpeechSentenceMajorRevision;

        public byte SpeechSentenceMajorRevision
        {
            get
            {
                return this.m_SpeechSentenceMajorRevision;
            }
            internal set
            {
                this.m_SpeechSentenceMajorRevision = value;
            }
        }
        #endregion

        #region SpeechSentenceMinorRevision Field
        private byte m_SpeechSentenceMinorRevision;

        public byte SpeechSentenceMinorRevision
        {
            get
            {
                return this.m_SpeechSentenceMinorRevision;
            }
            internal set
            {
                this.m_SpeechSentenceMinorRevision = value;
            }
        }
        #endregion

        #region SpeechSentenceArrayLength Field
        private ushort m_SpeechSentenceArrayLength;

        public ushort SpeechSentenceArrayLength
        {
            get
            {
                return this.m_SpeechSentenceArrayLength;
            }
            internal set
            {
                this.m_SpeechSentenceArrayLength = value;
            }
        }
        #endregion

        #region SpeechSentenceArray Field
        private ReadOnlyCollection<byte> m_SpeechSentenceArray;

        public ReadOnlyCollection<byte> SpeechSentenceArray
        {
            get
            {
                if (this.m_SpeechSentenceArray == null)
                {
                    // If the underlying collection does not exist, then instantiate an empty collection
                    this.m_SpeechSentenceArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_SpeechSentenceArray;
            }
            internal set
            {
                this.m_SpeechSentenceArray = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.TotalNumberOfRequests = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RequestNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SpeechSentenceNameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.SpeechSentenceNameLength > 0)
            {
                IeAsciiString_NullTerminated optionalSpeechSentenceName = new IeAsciiString_NullTerminated();
                optionalSpeechSentenceName.Decode(frame, cursor, context);
                OptionalSpeechSentenceName = optionalSpeechSentenceName;
            }
            this.SpeechSentenceMajorRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SpeechSentenceMinorRevision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SpeechSentenceArrayLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            List<byte> speechSentenceArray;
            speechSentenceArray = new List<byte>();
            while(cursor.BitsLeft > 0)
            {
                speechSentenceArray.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            SpeechSentenceArray = new ReadOnlyCollection<byte>(speechSentenceArray);
        }
    }
}
