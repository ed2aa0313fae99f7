using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    #region Auto generated


    [Serializable]
    [ParentMessage(46187, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LGLteRrcFreqScanInformation)]
    [DisplayName("LTE RRC Freq Scan Information")]
    public class LGLteRrcFreqScanInformation : LGLogMessage
    {      
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRrcFreqScanInformation));
        }

        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteRrcFreqScanInformation(identity, data);
        }

        protected LGLteRrcFreqScanInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        private FreqScanSearchType m_searchType;
        public FreqScanSearchType SearchType
            {
              get { return m_searchType; }
              internal set { m_searchType = value; } 
           }
        private ushort m_downlinkFrequency;
        public ushort DownlinkFrequency
            {
              get { return m_downlinkFrequency; }
              internal set { m_downlinkFrequency = value; } 
           }
        private byte m_numberOfCells;
        public byte NumberOfCells
            {
              get { return m_numberOfCells; }
              internal set { m_numberOfCells = value; } 
           }
        private ReadOnlyCollection<ushort> m_cellId;
        public ReadOnlyCollection<ushort> CellId
            {
                get { return m_cellId ?? (m_cellId = new ReadOnlyCollection<ushort>(new List<ushort>())); }
                internal set { m_cellId = value; } 
            
        }
        private ReadOnlyCollection<short> m_rsrp;
        public ReadOnlyCollection<short> Rsrp
            {
                get { return m_rsrp ?? (m_rsrp = new ReadOnlyCollection<short>(new List<short>())); }
                internal set { m_rsrp = value; } 
            
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int _searchType = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            SearchType = (FreqScanSearchType)_searchType;
            DownlinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumberOfCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfCells > 32)
            {
                context.AddRangeFaultWarning("NumberOfCells", NumberOfCells, "<= 32", cursor.BitPosition-8, cursor.BitPosition-1);
            }
            
            {
                cursor.Move(24);
                
                {
                    cursor.PushBitLimit(512);
                    try
                    {
                        int _numCellId = (ushort)NumberOfCells > 32 ? 32 : (ushort)NumberOfCells;
                        List<ushort> _cellId = new List<ushort>(_numCellId);
                        for (int i = 0; i < 32 && i < NumberOfCells; i++)
                        {
                            ushort item = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                            _cellId.Add(item);
                        }
                        CellId = new ReadOnlyCollection<ushort>(_cellId);
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                
                {
                    
                    {
                        cursor.PushBitLimit(512);
                        try
                        {
                            int _num = (ushort)NumberOfCells > 32 ? 32 : (ushort)NumberOfCells;
                            List<short> _rsrp = new List<short>(_num);
                            for (int i = 0; i < 32 && i < NumberOfCells; i++)
                            {
                                short item = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                                _rsrp.Add(item);
                            }
                            Rsrp = new ReadOnlyCollection<short>(_rsrp);
                        }
                        finally
                        {
                            cursor.PopBitLimit();
                        }
                    }
                }
            }
        }
    }
    
    #endregion
    
}
