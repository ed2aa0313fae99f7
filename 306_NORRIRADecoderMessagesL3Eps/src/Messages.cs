#pragma warning disable CS1591, CS0612, CS3021

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Measurement Report
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(14593)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(1, typeof(EpsRrcDcchUplinkMessage))]
    [DisplayName("Measurement Report (UL-DCCH)")]
    public class EpsMeasurementReport : EpsRrcDcchUplinkMessage
    {
        
        private byte choice_2;
        
        private Tagc1 optionalc1;
        
        private TagcriticalExtensionsFuture optionalcriticalExtensionsFuture;

        /// <summary>
        /// Create a new instance of the <see cref="EpsMeasurementReport"/> message.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMeasurementReport));
        }

        /// <summary>
        /// Create a new instance of the <see cref="EpsMeasurementReport"/> message.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EpsMeasurementReport(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsMeasurementReport"/> class.
        /// </summary>
        protected EpsMeasurementReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte _choice_2
        {
            get
            {
                return this.choice_2;
            }
            internal set
            {
                this.choice_2 = value;
            }
        }
        public Tagc1 Optionalc1
        {
            get
            {
                return this.optionalc1;
            }
            internal set
            {
                this.optionalc1 = value;
            }
        }

        /// <summary>
        /// Gets the criticalExtensionsFuture choice of this instance.
        /// </summary>
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this.optionalcriticalExtensionsFuture;
            }
            internal set
            {
                this.optionalcriticalExtensionsFuture = value;
            }
        }

        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                    Tagc1 tmp_0 = new Tagc1();
                    tmp_0.Decode(frame, cursor, context);
                    Optionalc1 = tmp_0;
                    break;
                case 1:
                    TagcriticalExtensionsFuture tmp_1 = new TagcriticalExtensionsFuture();
                    tmp_1.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = tmp_1;
                    break;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagc1
        {
            
            private byte choice_4;
            
            private IeMeasurementReport_r8_IEs optionalmeasurementReport_r8;
            
            private Tagspare7 optionalspare7;
            
            private Tagspare6 optionalspare6;
            
            private Tagspare5 optionalspare5;
            
            private Tagspare4 optionalspare4;
            
            private Tagspare3 optionalspare3;
            
            private Tagspare2 optionalspare2;
            
            private Tagspare1 optionalspare1;
            public byte _choice_4
            {
                get
                {
                    return this.choice_4;
                }
                internal set
                {
                    this.choice_4 = value;
                }
            }
            public IeMeasurementReport_r8_IEs OptionalmeasurementReport_r8
            {
                get
                {
                    return this.optionalmeasurementReport_r8;
                }
                internal set
                {
                    this.optionalmeasurementReport_r8 = value;
                }
            }
            public Tagspare7 Optionalspare7
            {
                get
                {
                    return this.optionalspare7;
                }
                internal set
                {
                    this.optionalspare7 = value;
                }
            }
            public Tagspare6 Optionalspare6
            {
                get
                {
                    return this.optionalspare6;
                }
                internal set
                {
                    this.optionalspare6 = value;
                }
            }
            public Tagspare5 Optionalspare5
            {
                get
                {
                    return this.optionalspare5;
                }
                internal set
                {
                    this.optionalspare5 = value;
                }
            }
            public Tagspare4 Optionalspare4
            {
                get
                {
                    return this.optionalspare4;
                }
                internal set
                {
                    this.optionalspare4 = value;
                }
            }
            public Tagspare3 Optionalspare3
            {
                get
                {
                    return this.optionalspare3;
                }
                internal set
                {
                    this.optionalspare3 = value;
                }
            }
            public Tagspare2 Optionalspare2
            {
                get
                {
                    return this.optionalspare2;
                }
                internal set
                {
                    this.optionalspare2 = value;
                }
            }
            public Tagspare1 Optionalspare1
            {
                get
                {
                    return this.optionalspare1;
                }
                internal set
                {
                    this.optionalspare1 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _choice_4 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
                switch (_choice_4)
                {
                    case 0:
                        IeMeasurementReport_r8_IEs tmp_3 = new IeMeasurementReport_r8_IEs();
                        tmp_3.Decode(frame, cursor, context);
                        OptionalmeasurementReport_r8 = tmp_3;
                        break;
                    case 1:
                        Tagspare7 tmp_4 = new Tagspare7();
                        tmp_4.Decode(frame, cursor, context);
                        Optionalspare7 = tmp_4;
                        break;
                    case 2:
                        Tagspare6 tmp_5 = new Tagspare6();
                        tmp_5.Decode(frame, cursor, context);
                        Optionalspare6 = tmp_5;
                        break;
                    case 3:
                        Tagspare5 tmp_6 = new Tagspare5();
                        tmp_6.Decode(frame, cursor, context);
                        Optionalspare5 = tmp_6;
                        break;
                    case 4:
                        Tagspare4 tmp_7 = new Tagspare4();
                        tmp_7.Decode(frame, cursor, context);
                        Optionalspare4 = tmp_7;
                        break;
                    case 5:
                        Tagspare3 tmp_8 = new Tagspare3();
                        tmp_8.Decode(frame, cursor, context);
                        Optionalspare3 = tmp_8;
                        break;
                    case 6:
                        Tagspare2 tmp_9 = new Tagspare2();
                        tmp_9.Decode(frame, cursor, context);
                        Optionalspare2 = tmp_9;
                        break;
                    case 7:
                        Tagspare1 tmp_10 = new Tagspare1();
                        tmp_10.Decode(frame, cursor, context);
                        Optionalspare1 = tmp_10;
                        break;
                }
            }

            public Tagc1()
            {
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare7
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare6
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare5
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare4
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            
            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
    
    /// <summary>
    /// CSFB Parameters Request CDMA2000
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(14592)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(EpsRrcDcchUplinkMessage))]
    [DisplayName("CSFB Parameters Request CDMA2000 (UL-DCCH)")]
    public class EpsCsfbParametersRequestCdma2000 : EpsRrcDcchUplinkMessage
    {
        
        private byte choice_2;
        
        private IeCSFBParametersRequestCDMA2000_r8_IEs optionalcsfbParametersRequestCDMA2000_r8;
        
        private TagcriticalExtensionsFuture optionalcriticalExtensionsFuture;

        /// <summary>
        /// Create a new instance of the <see cref="EpsCsfbParametersRequestCdma2000"/> message.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsCsfbParametersRequestCdma2000));
        }

        /// <summary>
        /// Create a new instance of the <see cref="EpsCsfbParametersRequestCdma2000"/> message.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EpsCsfbParametersRequestCdma2000(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsCsfbParametersRequestCdma2000"/> class.
        /// </summary>
        protected EpsCsfbParametersRequestCdma2000(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte _choice_2
        {
            get
            {
                return this.choice_2;
            }
            internal set
            {
                this.choice_2 = value;
            }
        }
        public IeCSFBParametersRequestCDMA2000_r8_IEs OptionalcsfbParametersRequestCDMA2000_r8
        {
            get
            {
                return this.optionalcsfbParametersRequestCDMA2000_r8;
            }
            internal set
            {
                this.optionalcsfbParametersRequestCDMA2000_r8 = value;
            }
        }

        /// <summary>
        /// Gets the criticalExtensionsFuture choice of this instance.
        /// </summary>
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this.optionalcriticalExtensionsFuture;
            }
            internal set
            {
                this.optionalcriticalExtensionsFuture = value;
            }
        }

        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            _choice_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (_choice_2)
            {
                case 0:
                    IeCSFBParametersRequestCDMA2000_r8_IEs tmp_11 = new IeCSFBParametersRequestCDMA2000_r8_IEs();
                    tmp_11.Decode(frame, cursor, context);
                    OptionalcsfbParametersRequestCDMA2000_r8 = tmp_11;
                    break;
                case 1:
                    TagcriticalExtensionsFuture tmp_12 = new TagcriticalExtensionsFuture();
                    tmp_12.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = tmp_12;
                    break;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
    
    /// <summary>
    /// Class for all RRC Uplink messages for the eps RRC CCCH channel
    /// </summary>
    [System.Serializable()]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(0)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(EpsLayer3Message))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;EPS;RRC;CCCH-UL")]
    public class EpsRrcCcchUplinkMessage : NORRIRA.Decoder.Messages.L3.Layer3Message
    {
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            NORRIRA.DataModel.Message tmp_13 = null;
            NORRIRA.DataModel.DataFrame dataFrame = (frame as NORRIRA.DataModel.DataFrame);
            if ((cursor == null))
            {
                throw new ArgumentNullException("cursor");
            }
            int discriminator = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1)));
            switch (discriminator)
            {
                case 0:
                    int subtype = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1)));
                    tmp_13 = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsRrcCcchUplinkMessage), context, subtype);
                    break;
            }
            if ((tmp_13 == null))
            {
                tmp_13 = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(EpsRrcCcchUplinkMessage));
            }
            return tmp_13;
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new EpsRrcCcchUplinkMessage(identity, frame);
        }

        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.BitPosition += 2;
        }
        
        protected EpsRrcCcchUplinkMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame) : 
                base(identity, frame)
        {
        }

        public override NORRIRA.Decoder.Messages.L3.Layer3Protocol Protocol
        {
            get
            {
                return NORRIRA.Decoder.Messages.L3.Layer3Protocol.EPS;
            }
        }
    }
}
