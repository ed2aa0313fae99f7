#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [DisplayName("LTE L1 Path Profile Information")]
    [ParentMessageAttribute(0xB026, typeof(LGLogMessage))]
    [MessageAttribute((MessageIdentity)0xAB26)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteL1PathProfileInformation : LGLogMessage
    {
        private ReadOnlyCollection<PathInfoElement> m_pathInfo;
        private ushort m_validity;
        private ushort m_servingCellIdentity;
        private ushort m_normalizeFactor;
        private int m_referenceEsNo;
        private uint m_referenceTiming;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1PathProfileInformation));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1PathProfileInformation(identity, data);
        }

        protected LGLteL1PathProfileInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public ushort Validity
        {
            get
            {
                return m_validity;
            }
            internal set
            {
                m_validity = value;
            }
        }
        public ushort ServingCellIdentity
        {
            get
            {
                return m_servingCellIdentity;
            }
            internal set
            {
                m_servingCellIdentity = value;
            }
        }
        public ushort NormalizeFactor
        {
            get
            {
                return m_normalizeFactor;
            }
            internal set
            {
                m_normalizeFactor = value;
            }
        }
        public int ReferenceEsNo
        {
            get
            {
                return m_referenceEsNo;
            }
            internal set
            {
                m_referenceEsNo = value;
            }
        }
        public uint ReferenceTiming
        {
            get
            {
                return m_referenceTiming;
            }
            internal set
            {
                m_referenceTiming = value;
            }
        }
        public ReadOnlyCollection<PathInfoElement> PathInfo
        {
            get
            {
                if (m_pathInfo == null)
                {
                    m_pathInfo = new ReadOnlyCollection<PathInfoElement>(new List<PathInfoElement>());
                }
                return m_pathInfo;
            }
            internal set
            {
                m_pathInfo = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Validity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(16);
            ServingCellIdentity = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NormalizeFactor = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReferenceEsNo = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            ReferenceTiming = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            List<PathInfoElement> pathInfo = new List<PathInfoElement>(16);

            for (int i = 0; i < 16; i++)
            {
                var tmpPathInfo = new PathInfoElement();
                tmpPathInfo.Decode(frame, cursor, context);
                pathInfo.Add(tmpPathInfo);
            }

            PathInfo = new ReadOnlyCollection<PathInfoElement>(pathInfo);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class PathInfoElement
        {
            private short m_esNo;
            private ushort m_position;
            public short EsNo
            {
                get
                {
                    return m_esNo;
                }
                internal set
                {
                    m_esNo = value;
                }
            }
            public ushort Position
            {
                get
                {
                    return m_position;
                }
                internal set
                {
                    m_position = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EsNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                Position = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
#pragma warning restore 1591
