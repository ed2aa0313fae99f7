using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFastForwardPowerControl_SubRecords
    {
        public ReadOnlyCollection<SubRecordsElement> SubRecords
        {
            get
            {
                if ((m_subRecords == null)) {
                    m_subRecords = new ReadOnlyCollection<SubRecordsElement>(new List<SubRecordsElement>());
                }
                return m_subRecords;
            }
            internal set
            {
                m_subRecords = value;
            }
        }
    
        private ReadOnlyCollection<SubRecordsElement> m_subRecords;
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SUB_RECORD_CNT)
        {
            // On Decode
            int _subRecordsCapacity = ( ((long)SUB_RECORD_CNT) > 256) ? 256 : SUB_RECORD_CNT;
            var _subRecords = new List<SubRecordsElement>(_subRecordsCapacity);
            for (var i = 0; ((i < 256) 
                        && (i < SUB_RECORD_CNT)); i += 1) {
                SubRecordsElement _newSubRecords = new SubRecordsElement();
                _newSubRecords.Decode(frame, cursor, context);
                _subRecords.Add(_newSubRecords);
            }
            SubRecords = new ReadOnlyCollection<SubRecordsElement>(_subRecords);
        }
    
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SubRecordsElement
        {
            public byte CHAN_SET_MASK
            {
                get
                {
                    return _CHAN_SET_MASK;
                }
                internal set
                {
                    _CHAN_SET_MASK = value;
                }
            }
        
            private byte _CHAN_SET_MASK;
        
            public ushort FRAME_CNT
            {
                get
                {
                    return _FRAME_CNT;
                }
                internal set
                {
                    _FRAME_CNT = value;
                }
            }
        
            private ushort _FRAME_CNT;
        
            public byte LEN_PER_FRAME
            {
                get
                {
                    return _LEN_PER_FRAME;
                }
                internal set
                {
                    _LEN_PER_FRAME = value;
                }
            }
        
            private byte _LEN_PER_FRAME;
        
            public ReadOnlyCollection<SubRecordsElement.FRAMEElement> FRAME
            {
                get
                {
                    if ((m_fRAME == null)) {
                        m_fRAME = new ReadOnlyCollection<SubRecordsElement.FRAMEElement>(new List<SubRecordsElement.FRAMEElement>());
                    }
                    return m_fRAME;
                }
                internal set
                {
                    m_fRAME = value;
                }
            }
        
            private ReadOnlyCollection<SubRecordsElement.FRAMEElement> m_fRAME;
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // >>B_STRUCT.ON_DECODE
                CHAN_SET_MASK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FRAME_CNT = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                LEN_PER_FRAME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // On Decode
                int _frameCapacity = ( ((long)FRAME_CNT) > 65536) ? 65536 : FRAME_CNT;
                var _frame = new List<SubRecordsElement.FRAMEElement>(_frameCapacity);
                for (var i = 0; ((i < 65536) 
                            && (i < FRAME_CNT)); i += 1) {
                    SubRecordsElement.FRAMEElement _newFrame = new SubRecordsElement.FRAMEElement();
                    _newFrame.Decode(frame, cursor, context, LEN_PER_FRAME, CHAN_SET_MASK);
                    _frame.Add(_newFrame);
                }
                FRAME = new ReadOnlyCollection<SubRecordsElement.FRAMEElement>(_frame);
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class FRAMEElement
            {
                public IeFRAME_FPC FRAME_FPC
                {
                    get
                    {
                        return _FRAME_FPC;
                    }
                    internal set
                    {
                        _FRAME_FPC = value;
                    }
                }
            
                private IeFRAME_FPC _FRAME_FPC;
            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte LEN_PER_FRAME, byte CHAN_SET_MASK)
                {
                    cursor.PushBitLimit((LEN_PER_FRAME * 8));
                    try {
                        var _fRAME_FPC = new IeFRAME_FPC();
                        _fRAME_FPC.Decode(frame, cursor, context, CHAN_SET_MASK);
                        FRAME_FPC = _fRAME_FPC;
                    }
                    finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
