using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.DBG_GSM_STACK_RSP)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x0f, 0x83 }, typeof(GsmIframe))]
    [DisplayName("DBG_GSM_STACK_RSP")]
    public partial class DebugGsmStackRsp : GsmIframe
    {
        protected DebugGsmStackRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        private ReadOnlyCollection<ProcessRangeElement> m_processRange;
        private IeGenericResponseResult m_result;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmStackRsp));
        }
        protected static Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new DebugGsmStackRsp(identity, data);
        }
        public IeGenericResponseResult result
        {
            get
            {
                return m_result;
            }
            internal set
            {
                m_result = value;
            }
        }
        public ReadOnlyCollection<ProcessRangeElement> ProcessRange
        {
            get
            {
                if (m_processRange == null)
                {
                    m_processRange = new ReadOnlyCollection<ProcessRangeElement>(new global::System.Collections.Generic.List<ProcessRangeElement>());
                }
                return m_processRange;
            }
            internal set
            {
                m_processRange = value;
            }
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult _result;
            _result = new IeGenericResponseResult();
            _result.Decode(frame, cursor, context);
            result = _result;
            const int MaxAlloc = 100;
            global::System.Collections.Generic.List<ProcessRangeElement> _processRange;
            _processRange = new global::System.Collections.Generic.List<ProcessRangeElement>(MaxAlloc);
            for (int i = 0; i < MaxAlloc && (cursor.BitsLeft >= 56); i++)
            {
                ProcessRangeElement _processRange_element;
                _processRange_element = new ProcessRangeElement();
                _processRange_element.Decode(frame, cursor, context);
                _processRange.Add(_processRange_element);
            }
            this.ProcessRange = new global::System.Collections.ObjectModel.ReadOnlyCollection<ProcessRangeElement>(_processRange);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ProcessRangeElement
        {
            private byte m_processId;
            private ushort m_totalProcessStackSize;
            private ushort m_currntlyUsedProcessStackSize;
            private ushort m_maxUsedProcessStackSize;
            public byte ProcessId
            {
                get
                {
                    return m_processId;
                }
                internal set
                {
                    m_processId = value;
                }
            }
            public ushort TotalProcessStackSize
            {
                get
                {
                    return m_totalProcessStackSize;
                }
                internal set
                {
                    m_totalProcessStackSize = value;
                }
            }
            public ushort CurrntlyUsedProcessStackSize
            {
                get
                {
                    return m_currntlyUsedProcessStackSize;
                }
                internal set
                {
                    m_currntlyUsedProcessStackSize = value;
                }
            }
            public ushort MaxUsedProcessStackSize
            {
                get
                {
                    return m_maxUsedProcessStackSize;
                }
                internal set
                {
                    m_maxUsedProcessStackSize = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ProcessId = frame.Data.ToByteBigEndian(cursor);
                TotalProcessStackSize = frame.Data.ToUInt16BigEndian(cursor);
                CurrntlyUsedProcessStackSize = frame.Data.ToUInt16BigEndian(cursor);
                MaxUsedProcessStackSize = frame.Data.ToUInt16BigEndian(cursor);
            }
        }
    }
}
