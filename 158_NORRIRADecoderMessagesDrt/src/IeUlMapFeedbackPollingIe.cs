 using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeUlMapFeedbackPollingIe
    {
        #region Private member variables

        ushort m_cid;
        ushort m_uiuc;
        ushort m_extended2Uiuc;
        ushort m_length;
        ushort m_numAllocations;
        byte m_dedicatedAllocInc;
        ushort m_numberOfAllocationData;
        ReadOnlyCollection<IeUlMapAllocationData> m_allocationDataList;

        #endregion

        #region Public properties

        public ushort Cid 
        { 
            get {
                return m_cid;
            }
            internal set {
                m_cid = value;
            }
        }
        public ushort Uiuc 
        { 
            get {
                return m_uiuc;
            }
            internal set {
                m_uiuc = value;
            }
        }
        public ushort Extended2Uiuc 
        { 
            get {
                return m_extended2Uiuc; 
            }
            internal set {
                m_extended2Uiuc = value;
            }
        }
        public ushort Length 
        { 
            get {
                return m_length;
            }
            internal set {
                m_length = value;
            }
        }
        public ushort NumAllocations 
        { 
            get {
                return m_numAllocations; 
            }
            internal set {
                m_numAllocations = value; 
            }
        }
        public byte DedicatedAllocInc 
        { 
            get {
                return m_dedicatedAllocInc; 
            }
            internal set {
                m_dedicatedAllocInc = value;
            }
        } 
        public ushort numberOfAllocationData
        { 
            get {
                return m_numberOfAllocationData;
            }
            internal set {
                m_numberOfAllocationData = value;
            }
        }

        public ReadOnlyCollection<IeUlMapAllocationData> AllocationDataList
        {
            get {
                if (m_allocationDataList == null) { m_allocationDataList = new ReadOnlyCollection<IeUlMapAllocationData>(new List<IeUlMapAllocationData>());} return m_allocationDataList;
            }

            internal set {
                m_allocationDataList = value;
            } 
        }
        #endregion

        #region Public methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Extended2Uiuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumAllocations = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DedicatedAllocInc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            numberOfAllocationData = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int cap = ((ulong)numberOfAllocationData > 65536) ? 65536
                : numberOfAllocationData;
            List<IeUlMapAllocationData> AllocationDataListLocal = new List<IeUlMapAllocationData>(cap);
            for (int i = 0; i < 65536 && i < numberOfAllocationData; i++)
            {
                IeUlMapAllocationData AllocationDataLocal = new IeUlMapAllocationData();
                AllocationDataLocal.Decode(frame, cursor, context);
                AllocationDataListLocal.Add(AllocationDataLocal);
            }
            AllocationDataList = new ReadOnlyCollection<IeUlMapAllocationData>(AllocationDataListLocal);
        }
        #endregion
    }
}
