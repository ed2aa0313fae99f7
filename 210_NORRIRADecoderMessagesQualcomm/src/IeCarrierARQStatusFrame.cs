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
    public class IeCarrierARQStatusFrame
    {
        public IeQualcommClientId CarrierId
        {
            get
            {
                return _CarrierId;
            }
            internal set
            {
                _CarrierId = value;
            }
        }
    
        private IeQualcommClientId _CarrierId;
    
        public ReadOnlyCollection<IeCarrierARQStatusFrame.RecordsElement> Records
        {
            get
            {
                if ((m_records == null)) {
                    m_records = new ReadOnlyCollection<IeCarrierARQStatusFrame.RecordsElement>(new List<IeCarrierARQStatusFrame.RecordsElement>());
                }
                return m_records;
            }
            internal set
            {
                m_records = value;
            }
        }
    
        private ReadOnlyCollection<IeCarrierARQStatusFrame.RecordsElement> m_records;
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte count)
        {
            // >>B_STRUCT.ON_DECODE
            IeQualcommClientId _carrierId = new IeQualcommClientId();
            _carrierId.Decode(frame, cursor, context);
            CarrierId = _carrierId;
            // On Decode
            int _recordsCapacity = (((long)count) > 256) ? 256 : count;
            var _records = new List<IeCarrierARQStatusFrame.RecordsElement>(_recordsCapacity);
            for (var i = 0; ((i < 256) 
                        && (i < count)); i += 1) {
                IeCarrierARQStatusFrame.RecordsElement _newRecords = new IeCarrierARQStatusFrame.RecordsElement();
                _newRecords.Decode(frame, cursor, context);
                _records.Add(_newRecords);
            }
            Records = new ReadOnlyCollection<IeCarrierARQStatusFrame.RecordsElement>(_records);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RecordsElement
        {
            public byte SubFrameNumber
            {
                get
                {
                    return _SubFrameNumber;
                }
                internal set
                {
                    _SubFrameNumber = value;
                }
            }
        
            private byte _SubFrameNumber;
        
            public byte PacketId
            {
                get
                {
                    return _PacketId;
                }
                internal set
                {
                    _PacketId = value;
                }
            }
        
            private byte _PacketId;
        
            public byte HARQ
            {
                get
                {
                    return _HARQ;
                }
                internal set
                {
                    _HARQ = value;
                }
            }
        
            private byte _HARQ;
        
            public byte PARQ
            {
                get
                {
                    return _PARQ;
                }
                internal set
                {
                    _PARQ = value;
                }
            }
        
            private byte _PARQ;
        
            public byte PacketStatus
            {
                get
                {
                    return _PacketStatus;
                }
                internal set
                {
                    _PacketStatus = value;
                }
            }
        
            private byte _PacketStatus;
        
            public byte AuxPilotEnabled
            {
                get
                {
                    return _AuxPilotEnabled;
                }
                internal set
                {
                    _AuxPilotEnabled = value;
                }
            }
        
            private byte _AuxPilotEnabled;
        
            public byte TransmissionMode
            {
                get
                {
                    return _TransmissionMode;
                }
                internal set
                {
                    _TransmissionMode = value;
                }
            }
        
            private byte _TransmissionMode;
        
            public byte Interlace
            {
                get
                {
                    return _Interlace;
                }
                internal set
                {
                    _Interlace = value;
                }
            }
        
            private byte _Interlace;
        
            public byte SubPacketNumber
            {
                get
                {
                    return _SubPacketNumber;
                }
                internal set
                {
                    _SubPacketNumber = value;
                }
            }
        
            private byte _SubPacketNumber;
        
            public byte PacketSizeIndex
            {
                get
                {
                    return _PacketSizeIndex;
                }
                internal set
                {
                    _PacketSizeIndex = value;
                }
            }
        
            private byte _PacketSizeIndex;
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // >>B_STRUCT.ON_DECODE
                SubFrameNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PacketId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HARQ = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                PARQ = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                PacketStatus = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                uint _B0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                var _tempCursorOver_B0 = new Cursor<byte>(16, true);
                {
                    byte[] _tempData_B0 = new byte[2];
                    
                    _tempData_B0[0] = ((byte)((_B0 >> 8) 
                                & 255));
                    _tempData_B0[1] = ((byte)(_B0 & 255));
                    _tempCursorOver_B0.Move(6);
                    AuxPilotEnabled = ((byte)(DataBitConverter.ToUInt32BigEndian(_tempData_B0, _tempCursorOver_B0, 1)));
                    TransmissionMode = ((byte)(DataBitConverter.ToUInt32BigEndian(_tempData_B0, _tempCursorOver_B0, 1)));
                    Interlace = ((byte)(DataBitConverter.ToUInt32BigEndian(_tempData_B0, _tempCursorOver_B0, 2)));
                    SubPacketNumber = ((byte)(DataBitConverter.ToUInt32BigEndian(_tempData_B0, _tempCursorOver_B0, 2)));
                    PacketSizeIndex = ((byte)(DataBitConverter.ToUInt32BigEndian(_tempData_B0, _tempCursorOver_B0, 4)));
                }
            }
        }
    }
}
