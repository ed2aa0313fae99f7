using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0x696C)]
    [ParentMessage((UInt16)0x106C, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Access Attempt")]
    public class Qualcomm1xEvdoAccessAttempt : QualcommCdmaLogrecordMessage
    {
        #region Initialization
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoAccessAttempt));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoAccessAttempt(identity, data);
        }

        protected Qualcomm1xEvdoAccessAttempt(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
            #region RadioMessageCommunicationIndicatorId
            #endregion
        }
        #endregion

        #region Code for Info Element inside base message
        #region Properties
        public Byte TransactionId
        {
            get { return transactionId; }
            internal set { transactionId = value; }
        }
        private Byte transactionId;
        public Byte ProbeNumStep
        {
            get { return probeNumStep; }
            internal set { probeNumStep = value; }
        }
        private Byte probeNumStep;
        public Byte MaxProbeSequence
        {
            get { return maxProbeSequence; }
            internal set { maxProbeSequence = value; }
        }
        private Byte maxProbeSequence;
        public Byte ProbeSequenceCount
        {
            get { return probeSequenceCount; }
            internal set { probeSequenceCount = value; }
        }
        private Byte probeSequenceCount;
        public Byte Result
        {
            get { return result; }
            internal set { result = value; }
        }
        private Byte result;
        public UInt16 Duration
        {
            get { return duration; }
            internal set { duration = value; }
        }
        private UInt16 duration;
        public UInt32 SuccessCount
        {
            get { return successCount; }
            internal set { successCount = value; }
        }
        private UInt32 successCount;
        public UInt32 FailureCount
        {
            get { return failureCount; }
            internal set { failureCount = value; }
        }
        private UInt32 failureCount;
        public UInt32 AttemptsCount
        {
            get { return attemptsCount; }
            internal set { attemptsCount = value; }
        }
        private UInt32 attemptsCount;
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFAILURE
        {
            #region Initialization
            public TagFAILURE()
            {
            }
            #endregion

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region StandardPattern
                cursor.Move(16);
                #endregion
            }
        }
        private Qualcomm1xEvdoAccessAttempt.TagFAILURE optionalFailure;
        public Qualcomm1xEvdoAccessAttempt.TagFAILURE OptionalFAILURE
        {
            get { return optionalFailure; }
            internal set {optionalFailure = value; }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSUCCESS
        {
            #region Initialization
            public TagSUCCESS()
            {
            }
            #endregion
            #region Properties
            public UInt16 PN
            {
                get { return pn; }
                internal set { pn = value; }
            }
            private UInt16 pn;
            #endregion
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                #region StandardPattern
                PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion
            }
        }
        private Qualcomm1xEvdoAccessAttempt.TagSUCCESS optionalSuccess;
        public Qualcomm1xEvdoAccessAttempt.TagSUCCESS OptionalSUCCESS
        {
            get { return optionalSuccess; }
            internal set {optionalSuccess = value; }
        }
        #endregion
        #endregion

        public UInt32 SectorId
        {
            get { return sectorId; }
            internal set { sectorId = value; }
        }
        private UInt32 sectorId;
        public Byte ColorCode
        {
            get { return colorCode; }
            internal set { colorCode = value; }
        }
        private Byte colorCode;
        public ReadOnlyCollection<Byte> ProbeCountForEachSequence
        {
            get
            {
                if (m_probeCountForEachSequence == null)
                {
                    m_probeCountForEachSequence = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m_probeCountForEachSequence;
            }
            internal set { m_probeCountForEachSequence = value; }
        }
        ReadOnlyCollection<Byte> m_probeCountForEachSequence;
        #region Additional Properties for Automatic Decoding

        #endregion

        #region Additional Methods for Automatic Decoding

        #endregion
        #region decodemethods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            #region StandardPattern
            TransactionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ProbeNumStep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MaxProbeSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ProbeSequenceCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SuccessCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FailureCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            AttemptsCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            if (this.Result == 0 || this.Result == 3)
            {
                TagFAILURE tagFAILURE = new TagFAILURE();
                tagFAILURE.Decode(frame,cursor,context);
                OptionalFAILURE = tagFAILURE;
            }        
            else
            {
                TagSUCCESS tagSUCCESS = new TagSUCCESS();
                tagSUCCESS.Decode(frame,cursor,context);
                OptionalSUCCESS = tagSUCCESS;
            }        
            
            SectorId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor,24);
            ColorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int numberOfProbeCountForEachSequence = (ProbeSequenceCount <= 256) ? ProbeSequenceCount : 256;
            List<Byte> probeCountForEachSequence = new List<Byte>(numberOfProbeCountForEachSequence);
            for (int i = 0; i < ProbeSequenceCount; i++)
            {
                probeCountForEachSequence.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.ProbeCountForEachSequence = new ReadOnlyCollection<Byte>(probeCountForEachSequence);
            #endregion
        }
        #endregion
        #region message extra data

        #endregion
    }
}
