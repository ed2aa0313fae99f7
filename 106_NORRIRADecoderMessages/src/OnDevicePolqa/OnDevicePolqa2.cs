namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Query Polqa Configuration Response")]
    [MessageAttribute(((MessageIdentity)(35335)))]
    [ParentMessageAttribute(new byte[] {
            ((byte)(19)),
            ((byte)(2))}, typeof(OnDevicePolqaMessage))]
    public class OnDeviceQueryPolqaConfigurationResponse : OnDevicePolqaMessage
    {
        
        private IePolqaConfigurationData configData;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryPolqaConfigurationResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryPolqaConfigurationResponse(identity, data);
        }
        
        protected OnDeviceQueryPolqaConfigurationResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IePolqaConfigurationData ConfigData
        {
            get
            {
                return this.configData;
            }
            internal set
            {
                this.configData = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePolqaConfigurationData value = new IePolqaConfigurationData();
            value.Decode(frame, cursor, context);
            this.ConfigData = value;
        }
    }
    
    [Serializable()]
    [DisplayName("POLQA Log State Report")]
    [MessagePathAttribute("Mode Reports;OnDevice;POLQA")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(19)),
            ((byte)(4))}, typeof(OnDevicePolqaMessage))]
    [MessageAttribute(((MessageIdentity)(35341)))]
    public class OnDevicePolqaLogStateReport : OnDevicePolqaMessage
    {
        
        private IeUeTimestamp timestamp;
        
        private PolqaMeasurementMode measurementMode;
        
        private PolqaLogState logState;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaLogStateReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaLogStateReport(identity, data);
        }
        
        protected OnDevicePolqaLogStateReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeUeTimestamp time
        {
            get
            {
                return this.timestamp;
            }
            internal set
            {
                this.timestamp = value;
            }
        }
        
        public PolqaMeasurementMode MeasurementMode
        {
            get
            {
                return this.measurementMode;
            }
            internal set
            {
                this.measurementMode = value;
            }
        }
        
        public PolqaLogState state
        {
            get
            {
                return this.logState;
            }
            internal set
            {
                this.logState = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUeTimestamp timeValue = new IeUeTimestamp();
            timeValue.Decode(frame, cursor, context);
            this.time = timeValue;
            int modeValue = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.MeasurementMode = ((PolqaMeasurementMode)(modeValue));
            int stateValue = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.state = ((PolqaLogState)(stateValue));
        }
    }
    
    [Serializable()]
    [DisplayName("POLQA DL Level3 Report")]
    [MessageAttribute(((MessageIdentity)(35340)))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(18)),
            ((byte)(4))}, typeof(OnDevicePolqaMessage))]
    [MessagePathAttribute("Mode Reports;OnDevice;POLQA")]
    public class OnDevicePolqaDLLevel3Report : OnDevicePolqaMessage
    {
        
        private IeUeTimestamp timestamp;
        
        private IeReferenceFile referenceFileData;
        
        private PolqaMeasurementMode measurementMode;
        
        private PolqaCalculationStatus calculationStatusValue;
        
        private IeMOSLQO mosLqo;
        
        private IeAverageDelay averageDelay;
        
        private IeAttenuation attenuation;
        
        private IeActiveSpeechRatio activeSpeechRatio;
        
        private IeMeasuredSNR measuredSnr;
        
        private System.Nullable<ushort> numberOfMosPerFrameValues;
        
        private ReadOnlyCollection<IeMOSLQO> listOfMos;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaDLLevel3Report));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaDLLevel3Report(identity, data);
        }
        
        protected OnDevicePolqaDLLevel3Report(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeUeTimestamp time
        {
            get
            {
                return this.timestamp;
            }
            internal set
            {
                this.timestamp = value;
            }
        }
        
        public IeReferenceFile referenceFile
        {
            get
            {
                return this.referenceFileData;
            }
            internal set
            {
                this.referenceFileData = value;
            }
        }
        
        public PolqaMeasurementMode MeasurementMode
        {
            get
            {
                return this.measurementMode;
            }
            internal set
            {
                this.measurementMode = value;
            }
        }
        
        public PolqaCalculationStatus calculationStatus
        {
            get
            {
                return this.calculationStatusValue;
            }
            internal set
            {
                this.calculationStatusValue = value;
            }
        }
        
        public IeMOSLQO Optionalmoslqo
        {
            get
            {
                return this.mosLqo;
            }
            internal set
            {
                this.mosLqo = value;
            }
        }
        
        public IeAverageDelay Optionaldelay
        {
            get
            {
                return this.averageDelay;
            }
            internal set
            {
                this.averageDelay = value;
            }
        }
        
        public IeAttenuation Optionalattenuation
        {
            get
            {
                return this.attenuation;
            }
            internal set
            {
                this.attenuation = value;
            }
        }
        
        public IeActiveSpeechRatio OptionalactiveSpeechRatio
        {
            get
            {
                return this.activeSpeechRatio;
            }
            internal set
            {
                this.activeSpeechRatio = value;
            }
        }
        
        public IeMeasuredSNR OptionalmeasuredSNR
        {
            get
            {
                return this.measuredSnr;
            }
            internal set
            {
                this.measuredSnr = value;
            }
        }
        
        public System.Nullable<ushort> OptionalNumberOfMOSPerFrameValues
        {
            get
            {
                return this.numberOfMosPerFrameValues;
            }
            internal set
            {
                this.numberOfMosPerFrameValues = value;
            }
        }
        
        public ReadOnlyCollection<IeMOSLQO> OptionalListOfMos
        {
            get
            {
                return this.listOfMos;
            }
            internal set
            {
                this.listOfMos = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUeTimestamp timeValue = new IeUeTimestamp();
            timeValue.Decode(frame, cursor, context);
            this.time = timeValue;
            IeReferenceFile referenceFileValue = new IeReferenceFile();
            referenceFileValue.Decode(frame, cursor, context);
            this.referenceFile = referenceFileValue;
            int modeValue = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.MeasurementMode = ((PolqaMeasurementMode)(modeValue));
            int statusValue = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.calculationStatus = ((PolqaCalculationStatus)(statusValue));
            if ((((int)(this.calculationStatus)) != 0))
            {
                return;
            }
            IeMOSLQO mosLqoValue = new IeMOSLQO();
            mosLqoValue.Decode(frame, cursor, context);
            this.Optionalmoslqo = mosLqoValue;
            IeAverageDelay delayValue = new IeAverageDelay();
            delayValue.Decode(frame, cursor, context);
            this.Optionaldelay = delayValue;
            IeAttenuation attenuationValue = new IeAttenuation();
            attenuationValue.Decode(frame, cursor, context);
            this.Optionalattenuation = attenuationValue;
            IeActiveSpeechRatio speechRatioValue = new IeActiveSpeechRatio();
            speechRatioValue.Decode(frame, cursor, context);
            this.OptionalactiveSpeechRatio = speechRatioValue;
            IeMeasuredSNR snrValue = new IeMeasuredSNR();
            snrValue.Decode(frame, cursor, context);
            this.OptionalmeasuredSNR = snrValue;
            this.OptionalNumberOfMOSPerFrameValues = new System.Nullable<ushort>(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            List<IeMOSLQO> mosValues = new List<IeMOSLQO>();
            while ((cursor.BitsLeft > 0))
            {
                IeMOSLQO mosValue = new IeMOSLQO();
                mosValue.Decode(frame, cursor, context);
                mosValues.Add(mosValue);
            }
            this.OptionalListOfMos = new ReadOnlyCollection<IeMOSLQO>(mosValues);
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(18)),
            ((byte)(2))}, typeof(OnDevicePolqaMessage))]
    [MessageAttribute(((MessageIdentity)(35333)))]
    [DisplayName("Set POLQA Configuration Response")]
    public partial class OnDeviceSetPolqaConfigurationResponse : OnDevicePolqaMessage
    {
        
        private PolqaConfigurationResult errorCause;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaConfigurationResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaConfigurationResponse(identity, data);
        }
        
        public PolqaConfigurationResult ErrorCause
        {
            get
            {
                return this.errorCause;
            }
            internal set
            {
                this.errorCause = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int value = ((int)(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8)));
            this.ErrorCause = ((PolqaConfigurationResult)(value));
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(35342)))]
    [DisplayName("POLQA Start Response Failure")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(16)),
            ((byte)(3))}, typeof(OnDevicePolqaMessage))]
    [MessagePathAttribute("Mode Reports;OnDevice;POLQA")]
    public class OnDevicePolqaStartResponseFailure : OnDevicePolqaMessage
    {
        
        private PolqaStartResponseCause errorCause;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStartResponseFailure));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStartResponseFailure(identity, data);
        }
        
        protected OnDevicePolqaStartResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public PolqaStartResponseCause ErrorCause
        {
            get
            {
                return this.errorCause;
            }
            internal set
            {
                this.errorCause = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int value = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.ErrorCause = ((PolqaStartResponseCause)(value));
        }
    }
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("POLQA Log Configuration Response Failure")]
    [MessageAttribute(((MessageIdentity)(35346)))]
    [ParentMessageAttribute(new byte[] {
            ((byte)(20)),
            ((byte)(3))}, typeof(OnDevicePolqaMessage))]
    public class OnDeviceSetPolqaLogConfigurationResponseFailure : OnDevicePolqaMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaLogConfigurationResponseFailure));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaLogConfigurationResponseFailure(identity, data);
        }
        
        protected OnDeviceSetPolqaLogConfigurationResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
