namespace NORRIRA.Decoder.Messages.Pelrebex
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    
    
    [Serializable()]
    [MessageAttribute(((MessageIdentity)(39444)))]
    [ParentMessageAttribute(new ushort[] {
            9,
            42}, typeof(PelrebexDtmDmFrame))]
    [System.ComponentModel.DisplayName("GSM Measurement Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexGsmMeasurementInd : PelrebexDtmDmFrame
    {
        
        private ReadOnlyCollection<PelrebexGsmMeasurementInd.CellInfoArrayElement> m_cellInfoArray;
        
        private byte m_measurementConfigCounter;
        
        private ushort m_millisecondsSinceLastReport;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexGsmMeasurementInd));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexGsmMeasurementInd(identity, data);
        }
        
        protected PelrebexGsmMeasurementInd(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte MeasurementConfigCounter
        {
            get
            {
                return this.m_measurementConfigCounter;
            }
            internal set
            {
                this.m_measurementConfigCounter = value;
            }
        }
        
        public ushort MillisecondsSinceLastReport
        {
            get
            {
                return this.m_millisecondsSinceLastReport;
            }
            internal set
            {
                this.m_millisecondsSinceLastReport = value;
            }
        }
        
        public ReadOnlyCollection<PelrebexGsmMeasurementInd.CellInfoArrayElement> CellInfoArray
        {
            get
            {
                if ((this.m_cellInfoArray == null))
                {
                    this.m_cellInfoArray = new ReadOnlyCollection<PelrebexGsmMeasurementInd.CellInfoArrayElement>(new List<PelrebexGsmMeasurementInd.CellInfoArrayElement>());
                }
                return this.m_cellInfoArray;
            }
            internal set
            {
                this.m_cellInfoArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(MessageBitCount);
try
{
    this.MeasurementConfigCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    cursor.Move(8);
    this.MillisecondsSinceLastReport = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    cursor.Move(32);
    List<PelrebexGsmMeasurementInd.CellInfoArrayElement> _new_CellInfoArray = new List<PelrebexGsmMeasurementInd.CellInfoArrayElement>(32);
    for (int i = 0; ((i < 32) 
                && (cursor.BitsLeft >= (8 * 16))); i = (i + 1))
    {
        PelrebexGsmMeasurementInd.CellInfoArrayElement _new_CellInfoArray_i = new PelrebexGsmMeasurementInd.CellInfoArrayElement();
        _new_CellInfoArray_i.Decode(frame, cursor, context);
        _new_CellInfoArray.Add(_new_CellInfoArray_i);
    }
    this.CellInfoArray = new ReadOnlyCollection<PelrebexGsmMeasurementInd.CellInfoArrayElement>(_new_CellInfoArray);
}
finally
{
    cursor.PopBitLimit();
}
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class CellInfoArrayElement
        {
            
            private IeT_MEAS_IND_GSM_CELL_INFO m_cellInfo;
            
            public IeT_MEAS_IND_GSM_CELL_INFO cellInfo
            {
                get
                {
                    return this.m_cellInfo;
                }
                internal set
                {
                    this.m_cellInfo = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
                IeT_MEAS_IND_GSM_CELL_INFO _new_cellInfo = new IeT_MEAS_IND_GSM_CELL_INFO();
                _new_cellInfo.Decode(frame, cursor, context);
                this.cellInfo = _new_cellInfo;
                if ((cursor.BitsLeft >= 8))
                {
                    cursor.Move(8);
                }
            }
        }
    }
}
