namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [Serializable()]
    [DisplayName("GSM 3G Dedicated Measurement")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(21083, typeof(QualcommGsmLogrecordMessage))]
    [Message(((MessageIdentity)(34651)))]
    public class QualcommGsmDedicated3GMeasurement : QualcommGsmLogrecordMessage
    {
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NeighborMeasurementsElement
        {
            private byte efl;
            private ushort efm;
            private ushort efn;
            private byte efo;
            private ushort efp;
            private short efq;
            private short efr;
            private ushort efs;
            private byte eft;
            private byte efu;
            
            public byte CellIndex
            {
                get
                {
                    return this.efl;
                }
                internal set
                {
                    this.efl = value;
                }
            }
            
            public ushort Uarfcn
            {
                get
                {
                    return this.efm;
                }
                internal set
                {
                    this.efm = value;
                }
            }
            
            public ushort ScramblingCode
            {
                get
                {
                    return this.efn;
                }
                internal set
                {
                    this.efn = value;
                }
            }
            
            public byte Diversity
            {
                get
                {
                    return this.efo;
                }
                internal set
                {
                    this.efo = value;
                }
            }
            
            public ushort PN_Pos
            {
                get
                {
                    return this.efp;
                }
                internal set
                {
                    this.efp = value;
                }
            }
            
            public short Rssi
            {
                get
                {
                    return this.efq;
                }
                internal set
                {
                    this.efq = value;
                }
            }
            
            public short Energy
            {
                get
                {
                    return this.efr;
                }
                internal set
                {
                    this.efr = value;
                }
            }
            
            public ushort Expires
            {
                get
                {
                    return this.efs;
                }
                internal set
                {
                    this.efs = value;
                }
            }
            
            public byte IsRssiValid
            {
                get
                {
                    return this.eft;
                }
                internal set
                {
                    this.eft = value;
                }
            }
            
            public byte RscpOrEcNo
            {
                get
                {
                    return this.efu;
                }
                internal set
                {
                    this.efu = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CellIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Uarfcn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((this.ScramblingCode > 8191))
                {
                    context.AddRangeFaultWarning("The parameter ScramblingCode is out of the valid range", this.ScramblingCode, "Max value: 8191", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.Diversity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PN_Pos = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.Rssi = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Energy = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Expires = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(6);
                this.IsRssiValid = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.RscpOrEcNo = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<NeighborMeasurementsElement> m_neighborMeasurements;

        private byte efk;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommGsmDedicated3GMeasurement));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmDedicated3GMeasurement(identity, data);
        }

        protected QualcommGsmDedicated3GMeasurement(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte NumCells
        {
            get
            {
                return this.efk;
            }
            internal set
            {
                this.efk = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<NeighborMeasurementsElement> NeighborMeasurements
        {
            get
            {
                if ((this.m_neighborMeasurements == null))
                {
                    this.m_neighborMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<NeighborMeasurementsElement>(new List<NeighborMeasurementsElement>());
                }
                return this.m_neighborMeasurements;
            }
            internal set
            {
                this.m_neighborMeasurements = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumCells = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumCells > 24))
            {
                context.AddRangeFaultWarning("The parameter NumCells is out of the valid range", this.NumCells, "Max value: 24", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            int ix = ((this.NumCells > 24) 
                        ? 24 
                        : this.NumCells);
            System.Collections.Generic.List<NeighborMeasurementsElement> tmp = new System.Collections.Generic.List<NeighborMeasurementsElement>(ix);
            for (int i = 0; ((i < 24) 
                        && (i < this.NumCells)); i = (i + 1))
            {
                NeighborMeasurementsElement element = new NeighborMeasurementsElement();
                element.Decode(frame, cursor, context);
                tmp.Add(element);
            }
            this.NeighborMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<NeighborMeasurementsElement>(tmp);
        }
    }
}
