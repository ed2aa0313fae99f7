namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("UL1 Inter-RAT Measurement Info Message")]
    [Message(MessageIdentity.QuavilorUl1InterRatMeasurementInfoMessage)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new[]{(byte)0x4, (byte)0x19}, typeof(QuavilorMessage))]
    public class QuavilorUl1InterRatMeasurementInfoMessage : QuavilorMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1InterRatMeasurementInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorUl1InterRatMeasurementInfoMessage(identity, data);
        }

        protected QuavilorUl1InterRatMeasurementInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MeasurementsElement
        {
            private UInt16 nv;
            
            public UInt16 Arfcn
            {
                get
                {
                    return this.nv;
                }
                internal set
                {
                    this.nv = value;
                }
            }

            private Int16 nw;
            
            public Int16 Rssi
            {
                get
                {
                    return this.nw;
                }
                internal set
                {
                    this.nw = value;
                }
            }

            private UInt16 nx;
            
            public UInt16 Bsic
            {
                get
                {
                    return this.nx;
                }
                internal set
                {
                    this.nx = value;
                }
            }

            private UInt16 ny;
            
            public UInt16 BsicVerified
            {
                get
                {
                    return this.ny;
                }
                internal set
                {
                    this.ny = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                Rssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                Bsic = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                BsicVerified = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
        private IeTimestamp nt;
        
        public IeTimestamp Timestamp
        {
            get
            {
                return this.nt;
            }
            internal set
            {
                this.nt = value;
            }
        }

        private UInt16 nu;
        
        public UInt16 MeasurementNum
        {
            get
            {
                return this.nu;
            }
            internal set
            {
                this.nu = value;
            }
        }

        private ReadOnlyCollection<QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement> m_measurements;
        public ReadOnlyCollection<QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement> Measurements
        {
            get
            {
                if (this.m_measurements == null)
                {
                    this.m_measurements = new ReadOnlyCollection<QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement>(new List<QuavilorUl1InterRatMeasurementInfoMessage.MeasurementsElement>());
                }
                
                return this.m_measurements;
            }
            internal set
            {
                this.m_measurements = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int i;
            {
                IeTimestamp lt;
                lt = new IeTimestamp();
                lt.Decode(frame, cursor, context);
                Timestamp = lt;
            }
            MeasurementNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            {
                
                int num2;
                List<MeasurementsElement> measurements;
                
                if (MeasurementNum > 0x10000)
                {
                    num2 = 0x10000;
                }
                else
                {
                    num2 = MeasurementNum;
                }
                
                measurements = new List<MeasurementsElement>(num2);
                for (i = 0; i < MeasurementNum; i++)
                {
                    {
                        MeasurementsElement m;
                        m = new MeasurementsElement();
                        m.Decode(frame, cursor, context);
                        measurements.Add(m);
                    }
                }

                Measurements = new ReadOnlyCollection<MeasurementsElement>(measurements);
            }
        }
    }
}
