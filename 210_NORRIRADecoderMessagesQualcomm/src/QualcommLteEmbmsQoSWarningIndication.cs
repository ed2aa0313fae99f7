using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(0xB0C7, typeof(QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LteEmbmsQosWarningIndication)]
    [DisplayName("LTE eMBMS QoS Warning Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommLteEmbmsQoSWarningIndication : QualcommLteLogrecordMessage
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AffectedListElement
        {
            public uint PlmnId
            {
                get { return this.m_plmnId; }
                internal set { this.m_plmnId = value; }
            }
            public uint ServiceId
            {
                get { return this.m_serviceId; }
                internal set { this.m_serviceId = value; }
            }
            public byte SessionIdPresent
            {
                get { return this.m_sessionIdPresent; }
                internal set { this.m_sessionIdPresent = value; }
            }
            public byte SessionId
            {
                get { return this.m_sessionId; }
                internal set { this.m_sessionId = value; }
            }
            public byte MrbId
            {
                get { return this.m_mrbId; }
                internal set { this.m_mrbId = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PlmnId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.ServiceId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
                this.SessionIdPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.SessionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MrbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            private uint m_plmnId;
            private uint m_serviceId;
            private byte m_sessionIdPresent;
            private byte m_sessionId;
            private byte m_mrbId;
        }
        #region Protected methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteEmbmsQoSWarningIndication));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteEmbmsQoSWarningIndication(identity, data);
        }

        /// <summary>
        /// Constructor of class <code>QualcommLteEmbmsQoSWarningIndication</code>.
        /// </summary>
        protected QualcommLteEmbmsQoSWarningIndication(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region Public properties
        public byte Version
        {
            get { return m_version; }
            internal set { m_version = value; }
        }
        public QosReason QosReason
        {
            get { return m_qosReason; }
            internal set { m_qosReason = value; }
        }
        public byte NumAffectedSessions
        {
            get { return m_numAffectedSessions; }
            internal set { m_numAffectedSessions = value; }
        }
        public ReadOnlyCollection<AffectedListElement> AffectedList
        {
            get
            {
                if (this.m_affectedList == null)
                {
                    this.m_affectedList = new ReadOnlyCollection<AffectedListElement>(new List<AffectedListElement>());
                }
                return this.m_affectedList;
            }
            internal set { this.m_affectedList = value; }
        }
        public byte NumAffectedAreas
        {
            get { return m_numAffectedAreas; }
            internal set { m_numAffectedAreas = value; }
        }
        public ReadOnlyCollection<byte> AffectedAreaList
        {
            get
            {
                if (m_affectedAreaList == null)
                    m_affectedAreaList = new ReadOnlyCollection<byte>(new List<byte>());
                return m_affectedAreaList;
            }
            internal set { m_affectedAreaList = value; }
        }
        #endregion
        #region Protected methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (Version != 1)
            {
                context.AddRangeFaultWarning("Version", Version, "Warning: Out-of-bounds value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int qosReason = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.QosReason = (QosReason)qosReason;
            this.NumAffectedSessions = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.NumAffectedSessions > 8)
            {
                context.AddRangeFaultWarning("NumAffectedSessions", this.NumAffectedSessions, "Warning: Number exceeds limit", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            int sessionCount = (int) this.NumAffectedSessions;
            if (this.NumAffectedSessions > 8)
            {
                sessionCount = 8;
            }
            List<AffectedListElement> list = new List<AffectedListElement>(sessionCount);
            for (int i = 0; i < 8; i++)
            {
                if (i >= this.NumAffectedSessions)
                {
                    break;
                }
                QualcommLteEmbmsQoSWarningIndication.AffectedListElement affectedListElement = new QualcommLteEmbmsQoSWarningIndication.AffectedListElement();
                affectedListElement.Decode(frame, cursor, context);
                list.Add(affectedListElement);
            }
            this.AffectedList = new ReadOnlyCollection<AffectedListElement>(list);
            this.NumAffectedAreas = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int areaCount = 0;
            if (this.NumAffectedAreas > 8)
            {
                context.AddRangeFaultWarning("NumAffectedAreas", this.NumAffectedAreas, "Warning: Number exceeds limit", cursor.BitPosition - 8, cursor.BitPosition - 1);
                areaCount = 8;
            }
            else
            {
                areaCount = (int)this.NumAffectedAreas;
            }
            List<byte> areaList = new List<byte>(areaCount);
            for (int i = 0; i < 8; i++)
            {
                if (i >= this.NumAffectedAreas)
                {
                    break;
                }
                areaList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.AffectedAreaList = new ReadOnlyCollection<byte>(areaList);
        }
        #endregion
        #region Private fields
        private ReadOnlyCollection<AffectedListElement> m_affectedList;
        private ReadOnlyCollection<byte> m_affectedAreaList;
        private byte m_version;
        private QosReason m_qosReason;
        private byte m_numAffectedSessions;
        private byte m_numAffectedAreas;
        #endregion
    }
}
