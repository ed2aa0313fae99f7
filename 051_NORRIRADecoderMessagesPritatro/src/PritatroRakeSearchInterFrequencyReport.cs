#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using Extensions = NORRIRA.DataModel.DataBitConverter;
    
    
    [Serializable()]
    [DisplayName("Rake Search Inter-Freq Report")]
    [ParentMessage(new UInt16[] {3, 21}, typeof(PritatroGeneralFormatMessage))]
    [Message((MessageIdentity)20731)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroRakeSearchInterFrequencyReport : PritatroGeneralFormatMessage
    {
        
        private ReadOnlyCollection<InterFreqMeasurementsElement> m_interFreqMeasurements;
        
        private byte m_frameNrIndicator;
        
        private UInt16 m_frameNr;
        
        private UInt16 m_nofInterFreqCells;
        
        private IeStopSyncPattern m_stopSyncPattern;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRakeSearchInterFrequencyReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRakeSearchInterFrequencyReport(identity, data);
        }
        
        protected PritatroRakeSearchInterFrequencyReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte FrameNrIndicator
        {
            get
            {
                return this.m_frameNrIndicator;
            }
            internal set
            {
                this.m_frameNrIndicator = value;
            }
        }
        
        public UInt16 FrameNr
        {
            get
            {
                return this.m_frameNr;
            }
            internal set
            {
                this.m_frameNr = value;
            }
        }
        
        public UInt16 NofInterFreqCells
        {
            get
            {
                return this.m_nofInterFreqCells;
            }
            internal set
            {
                this.m_nofInterFreqCells = value;
            }
        }
        
        public ReadOnlyCollection<InterFreqMeasurementsElement> InterFreqMeasurements
        {
            get
            {
                if ((this.m_interFreqMeasurements == null))
                {
                    this.m_interFreqMeasurements = new ReadOnlyCollection<InterFreqMeasurementsElement>(new List<InterFreqMeasurementsElement>());
                }
                return this.m_interFreqMeasurements;
            }
            internal set
            {
                this.m_interFreqMeasurements = value;
            }
        }
        
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        
        /// <summary>
        /// <para><b>Decodes the message and stores its data in respective properties.</b></para>
        /// </summary>
        /// <param name="frame">NORRIRA Investigation's Data Frame.</param>
        /// <param name="cursor">Cursor pointing at the data frame bit data from where decoding is to be started.</param>
        /// <param name="context">Decoder context provided by MessageBasedDecoder to handle To handle field wise data length warning.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.FrameNrIndicator = ((byte)(Extensions.ToUInt32BigEndian(frame.Data, cursor, 4)));
            if ((this.FrameNrIndicator > 1.0))
            {
                context.AddRangeFaultWarning("Reserved Field", this.FrameNrIndicator, "Expected Value", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
            }
            this.FrameNr = ((ushort)(Extensions.ToUInt32BigEndian(frame.Data, cursor, 12)));
            if ((this.FrameNr > 4095.0))
            {
                context.AddRangeFaultWarning("Test Specific Reserved 1", this.FrameNr, "Expected Value", (cursor.BitPosition - 12), (cursor.BitPosition - 1));
            }
            this.NofInterFreqCells = Extensions.ToUInt16BigEndian(frame.Data, cursor);
            if (((this.NofInterFreqCells < 1) 
                        || (this.NofInterFreqCells > 32.0)))
            {
                context.AddRangeFaultWarning("Nof Inter Freq Cells", this.NofInterFreqCells, "Expected Range", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            // Set bit limit to bound the decoding of variable bit length elements.
            cursor.PushBitLimit(((Int32)((this.NofInterFreqCells * 128.0))));
            try
            {
                List<InterFreqMeasurementsElement> interFreqMeasurementsList;
                if (((ulong)(this.NofInterFreqCells) > 32))
                {
                    interFreqMeasurementsList = new List<InterFreqMeasurementsElement>(32);
                }
                else
                {
                    interFreqMeasurementsList = new List<InterFreqMeasurementsElement>(((Int32)(this.NofInterFreqCells)));
                }
                Int32 i;
                for (i = 0; ((i < 32) 
                            && (i < this.NofInterFreqCells)); i = (i + 1))
                {
                    InterFreqMeasurementsElement interFreqMeasurementsItem = new InterFreqMeasurementsElement();
                    interFreqMeasurementsItem.Decode(frame, cursor, context);
                    interFreqMeasurementsList.Add(interFreqMeasurementsItem);
                }
                this.InterFreqMeasurements = new ReadOnlyCollection<InterFreqMeasurementsElement>(interFreqMeasurementsList);
            }
            finally
            {
                // Pops the bit limit applied previously.
                cursor.PopBitLimit();
            }
            IeStopSyncPattern stopSyncPatternStructure = new IeStopSyncPattern();
            stopSyncPatternStructure.Decode(frame, cursor, context);
            this.stopSyncPattern = stopSyncPatternStructure;
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InterFreqMeasurementsElement
        {
            
            private UInt16 m_uarfcn;
            
            private UInt16 m_scramblingCode;
            
            private SByte m_cpichRscp;
            
            private SByte m_utraCarrierRssi;
            
            private SByte m_cpichEcN0x4;
            
            private byte m_slotNr;
            
            private UInt16 m_slotIndex;
            
            private byte m_sfnCfnIndicator;
            
            private byte m_sfnSfnIndicator;
            
            private byte m_type;
            
            private byte m_off;
            
            private UInt16 m_tm;
            
            private UInt16 m_value;
            
            public UInt16 UARFCN
            {
                get
                {
                    return this.m_uarfcn;
                }
                internal set
                {
                    this.m_uarfcn = value;
                }
            }
            
            public UInt16 ScramblingCode
            {
                get
                {
                    return this.m_scramblingCode;
                }
                internal set
                {
                    this.m_scramblingCode = value;
                }
            }
            
            public SByte CpichRscp
            {
                get
                {
                    return this.m_cpichRscp;
                }
                internal set
                {
                    this.m_cpichRscp = value;
                }
            }
            
            public SByte UtraCarrierRssi
            {
                get
                {
                    return this.m_utraCarrierRssi;
                }
                internal set
                {
                    this.m_utraCarrierRssi = value;
                }
            }
            
            public SByte CpichEc_N0_x4
            {
                get
                {
                    return this.m_cpichEcN0x4;
                }
                internal set
                {
                    this.m_cpichEcN0x4 = value;
                }
            }
            
            public byte SlotNr
            {
                get
                {
                    return this.m_slotNr;
                }
                internal set
                {
                    this.m_slotNr = value;
                }
            }
            
            public UInt16 SlotIndex
            {
                get
                {
                    return this.m_slotIndex;
                }
                internal set
                {
                    this.m_slotIndex = value;
                }
            }
            
            public byte SfnCfnIndicator
            {
                get
                {
                    return this.m_sfnCfnIndicator;
                }
                internal set
                {
                    this.m_sfnCfnIndicator = value;
                }
            }
            
            public byte SfnSfnIndicator
            {
                get
                {
                    return this.m_sfnSfnIndicator;
                }
                internal set
                {
                    this.m_sfnSfnIndicator = value;
                }
            }
            
            public byte Type
            {
                get
                {
                    return this.m_type;
                }
                internal set
                {
                    this.m_type = value;
                }
            }
            
            public byte OFF
            {
                get
                {
                    return this.m_off;
                }
                internal set
                {
                    this.m_off = value;
                }
            }
            
            public UInt16 Tm
            {
                get
                {
                    return this.m_tm;
                }
                internal set
                {
                    this.m_tm = value;
                }
            }
            
            public UInt16 Value
            {
                get
                {
                    return this.m_value;
                }
                internal set
                {
                    this.m_value = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.UARFCN = Extensions.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.UARFCN > 16383.0))
                {
                    context.AddRangeFaultWarning("UARFCN", this.UARFCN, "Expected Range", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.ScramblingCode = Extensions.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.ScramblingCode > 8192.0))
                {
                    context.AddRangeFaultWarning("Scrambling Code", this.ScramblingCode, "Expected Range", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.CpichRscp = Extensions.ToSByteBigEndian(frame.Data, cursor);
                if ((this.CpichRscp < -127.0))
                {
                    context.AddRangeFaultWarning("CPICH Rscp", this.CpichRscp, "Expected Range", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.UtraCarrierRssi = Extensions.ToSByteBigEndian(frame.Data, cursor);
                if ((this.UtraCarrierRssi < -127.0))
                {
                    context.AddRangeFaultWarning("UTRA Carrier RSSI", this.UtraCarrierRssi, "Expected Range", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.CpichEc_N0_x4 = Extensions.ToSByteBigEndian(frame.Data, cursor);
                this.SlotNr = Extensions.ToByteBigEndian(frame.Data, cursor);
                if ((this.SlotNr > 14.0))
                {
                    context.AddRangeFaultWarning("Slot Nr", this.SlotNr, "Expected Range", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                }
                this.SlotIndex = Extensions.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.SlotIndex > 10239.0))
                {
                    context.AddRangeFaultWarning("Slot Index", this.SlotIndex, "Expected Range", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.SfnCfnIndicator = ((byte)(Extensions.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.SfnCfnIndicator > 1.0))
                {
                    context.AddRangeFaultWarning("SFN-CFN Indicator", this.SfnCfnIndicator, "Expected Value", (cursor.BitPosition - 1), (cursor.BitPosition - 1));
                }
                this.SfnSfnIndicator = ((byte)(Extensions.ToUInt32BigEndian(frame.Data, cursor, 1)));
                if ((this.SfnSfnIndicator > 1.0))
                {
                    context.AddRangeFaultWarning("Sfn-Sfn Indicator Spare", this.SfnSfnIndicator, "Expected Value", (cursor.BitPosition - 1), (cursor.BitPosition - 1));
                }
                this.Type = ((byte)(Extensions.ToUInt32BigEndian(frame.Data, cursor, 6)));
                if (((this.Type < 1) 
                            || (this.Type > 2)))
                {
                    context.AddRangeFaultWarning("Type", this.Type, "Expected Range", (cursor.BitPosition - 6), (cursor.BitPosition - 1));
                }
                this.OFF = Extensions.ToByteBigEndian(frame.Data, cursor);
                this.Tm = Extensions.ToUInt16BigEndian(frame.Data, cursor);
                if ((this.Tm > 38399.0))
                {
                    context.AddRangeFaultWarning("Tm", this.Tm, "Expected Range", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
                }
                this.Value = Extensions.ToUInt16BigEndian(frame.Data, cursor);
            }
            
            public InterFreqMeasurementsElement()
            {
            }
        }
    }
}
