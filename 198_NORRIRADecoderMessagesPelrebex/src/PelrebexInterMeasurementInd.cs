using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [Serializable]
    [ParentMessageAttribute(new ushort[]{0x09, 0x29}, typeof(PelrebexDtmDmFrame))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Inter Measurement Indication")]
    [MessageAttribute((IdentityRepository.MessageIdentity)0x9A13)]
    public class PelrebexInterMeasurementInd : PelrebexDtmDmFrame
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellInfoArrayElement
        {
            private IeT_MEAS_IND_CELL_INFO m_cellInfo;
            public IeT_MEAS_IND_CELL_INFO cellInfo
            {
                get { return m_cellInfo; }
                internal set { m_cellInfo = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
                IeT_MEAS_IND_CELL_INFO local_cellInfo = null;
                local_cellInfo = new IeT_MEAS_IND_CELL_INFO(); ;
                local_cellInfo.Decode(frame, cursor, context);
                cellInfo = local_cellInfo;
            }
        }
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexInterMeasurementInd));
        }
        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PelrebexInterMeasurementInd(identity, data);
        }
        protected PelrebexInterMeasurementInd(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private byte m_measurementConfigCounter;
        public byte MeasurementConfigCounter
        {
            get { return m_measurementConfigCounter; }
            internal set { m_measurementConfigCounter = value; }
        }
        private ushort m_millisecondsSinceLastReport;
        public ushort MillisecondsSinceLastReport
        {
            get { return m_millisecondsSinceLastReport; }
            internal set { m_millisecondsSinceLastReport = value; }
        }
        private ushort m_utraRssiArrayLength;
        public ushort utraRssiArrayLength
        {
            get { return m_utraRssiArrayLength; }
            internal set { m_utraRssiArrayLength = value; }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<IeT_UTRAN_RSSI_LEV> m_utraRssi;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeT_UTRAN_RSSI_LEV> UtraRssi
        {
            get
            {
                if (m_utraRssi == null) m_utraRssi = new System.Collections.ObjectModel.ReadOnlyCollection<IeT_UTRAN_RSSI_LEV>(new System.Collections.Generic.List<IeT_UTRAN_RSSI_LEV>());
                return m_utraRssi;
            }
            internal set { m_utraRssi = value; }
        }
        private System.Collections.ObjectModel.ReadOnlyCollection<CellInfoArrayElement> m_cellInfoArray;
        public System.Collections.ObjectModel.ReadOnlyCollection<CellInfoArrayElement> CellInfoArray
        {
            get
            {
                if (m_cellInfoArray == null) m_cellInfoArray = new System.Collections.ObjectModel.ReadOnlyCollection<CellInfoArrayElement>(new System.Collections.Generic.List<CellInfoArrayElement>());
                return m_cellInfoArray;
            }
            internal set { m_cellInfoArray = value; }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(MessageBitCount);
            try
            {
                MeasurementConfigCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
                MillisecondsSinceLastReport = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(32);
                utraRssiArrayLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                System.Collections.Generic.List<IeT_UTRAN_RSSI_LEV> local_utraRssi = null;
                int remainingLoopsByIe_utraRssiArrayLength = 0;
                // UtraRssi is an array with variable length indicated by utraRssiArrayLength
                // Length data type (UInt16) allows up to 65536 elements, but using initial capacity as high as 65536
                // would require a lot of memory even though most of the times the array is short. So starting from
                // small capacity and relying on automatic List capacity expansion instead.
                int maxArrayLengthYLMj1pJYi = (utraRssiArrayLength > 65536) ? 65536 : utraRssiArrayLength;
                local_utraRssi = new List<IeT_UTRAN_RSSI_LEV>(maxArrayLengthYLMj1pJYi);
                // Decode the array, up to maximum length, stopping if insufficient bits available
                for (remainingLoopsByIe_utraRssiArrayLength = 0; (remainingLoopsByIe_utraRssiArrayLength < 65536) && (remainingLoopsByIe_utraRssiArrayLength < utraRssiArrayLength); ++remainingLoopsByIe_utraRssiArrayLength)
                {
                    IeT_UTRAN_RSSI_LEV local_Item;
                    local_Item = new IeT_UTRAN_RSSI_LEV();
                    local_Item.Decode(frame, cursor, context);
                    local_utraRssi.Add(local_Item);
                }
                UtraRssi = new System.Collections.ObjectModel.ReadOnlyCollection<IeT_UTRAN_RSSI_LEV>(local_utraRssi);
                System.Collections.Generic.List<CellInfoArrayElement> local_cellInfoArray = null;
                // CellInfoArray is an array with unspecified length. Using maximum capacity but decoding only
                // while there is enough data available in the packet
                const int cellInfoArrayCapacity = 32;
                local_cellInfoArray = new System.Collections.Generic.List<CellInfoArrayElement>(cellInfoArrayCapacity);
                int loop;
                // Decode the array, stopping if insufficient bits available
                const int bitsRequiredForCellInfoArray = 128;
                for (loop = 0; loop < cellInfoArrayCapacity && cursor.BitsLeft >= bitsRequiredForCellInfoArray; ++loop)
                {
                    CellInfoArrayElement local_Item = new CellInfoArrayElement();
                    local_Item.Decode(frame, cursor, context);
                    local_cellInfoArray.Add(local_Item);
                }
                CellInfoArray = new System.Collections.ObjectModel.ReadOnlyCollection<CellInfoArrayElement>(local_cellInfoArray);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
