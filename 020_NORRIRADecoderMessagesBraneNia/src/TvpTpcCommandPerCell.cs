using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Xml.Schema;
using NORRIRA.Core.Serialization;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(MessageIdentity.TvpTpcCommandPerCell)]
    [ParentMessageAttribute((uint)NORRIRA.IdentityRepository.MessageIdentity.Layer1Message, typeof(TvpL1Message))]
    [System.ComponentModel.DisplayName("TPC Command Per Cell")]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TvpTpcCommandPerCell : TvpL1Message
    {
        
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTpcCommandPerCell));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpTpcCommandPerCell(identity, data);
        }
        
        protected TvpTpcCommandPerCell(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement> m_listOfLastTransmitted_DPCCH;
        public System.Collections.ObjectModel.ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement> ListOfLastTransmitted_DPCCH
        {
            get
            {
                if (m_listOfLastTransmitted_DPCCH == null) m_listOfLastTransmitted_DPCCH = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement>(new System.Collections.Generic.List<ListOfLastTransmitted_DPCCHElement>());
                return m_listOfLastTransmitted_DPCCH;
            }
            internal set
            {
                m_listOfLastTransmitted_DPCCH = value;
            }
        }

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class ListOfLastTransmitted_DPCCHElement
        {
            
            private ushort NumberOfCells_backingfield;
            public ushort NumberOfCells
            {
                get
                {
                    return NumberOfCells_backingfield;
                }
                internal set
                {
                    NumberOfCells_backingfield = value;
                }
            }
            
            private byte TpcCommand_backingfield;
            public byte TpcCommand
            {
                get
                {
                    return TpcCommand_backingfield;
                }
                internal set
                {
                    TpcCommand_backingfield = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint TempFourByteValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] TempDataBytes = new byte[2];
                Cursor TempCursorValue = new Cursor<byte>(16, true);
                TempDataBytes[0] = (Byte)(((TempFourByteValue >> 8) & 0xFF));
                TempDataBytes[1] = (Byte)(((TempFourByteValue >> 0) & 0xFF));
                NumberOfCells = (ushort)(DataBitConverter.ToUInt32BigEndian(TempDataBytes, TempCursorValue, 10));
                TpcCommand = (byte)(DataBitConverter.ToUInt32BigEndian(TempDataBytes, TempCursorValue, 6));
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            System.Collections.Generic.List<ListOfLastTransmitted_DPCCHElement> ListOfLastTransmitted_DPCCHTemp = new System.Collections.Generic.List<ListOfLastTransmitted_DPCCHElement>(45);
            for (int i = 0; i < 45 && cursor.BitsLeft > 15; i++)
            {
                ListOfLastTransmitted_DPCCHElement TempValue = new ListOfLastTransmitted_DPCCHElement();
                TempValue.Decode(frame, cursor, context);
                ListOfLastTransmitted_DPCCHTemp.Add(TempValue);
            }
            ListOfLastTransmitted_DPCCH = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfLastTransmitted_DPCCHElement>(ListOfLastTransmitted_DPCCHTemp);
        }
    }
}
