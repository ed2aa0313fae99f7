/*
 * Decodes on-device POLQA messages into typed objects, each of which its attributes register under
 * OnDevicePolqaMessage. Every class pairs an IdentifyMessage, which hands the frame and its own
 * type to DecodedMessage.InternalCreateMessage, with a CreateMessage that wraps an identity and
 * frame in a new instance. DecodeMessage always runs the base decoding first on the shared cursor,
 * and the stop and configuration classes add nothing after it. The two downlink report classes
 * then read a timestamp, a reference file, the measurement mode and the calculation status in that
 * order. They read their measurement elements only when that status is zero.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDevicePolqaStopResponseFailure
//////////////////////////////////////////////////////////////
 
    [ParentMessage(new byte[] { 17, 3 }, typeof(OnDevicePolqaMessage))]
    [MessageAttribute((MessageIdentity)35343)]
    [Serializable, DisplayName("POLQA Stop Response Failure")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaStopResponseFailure : OnDevicePolqaMessage
    {
        // Resolves a frame to this class by passing the manager, the frame and its own type to
        // DecodedMessage.InternalCreateMessage. The cursor and context are accepted but not read,
        // so nothing here consumes input.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStopResponseFailure));
        }
        // Builds the instance from an identity and a frame without decoding anything; fields are
        // read later in DecodeMessage.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStopResponseFailure(identity, data);
        }
        // Protected, so instances come from CreateMessage or subclasses; this class holds no state
        // of its own.
        protected OnDevicePolqaStopResponseFailure(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
 
        // This failure reply defines no fields of its own, so decoding consists only of the base
        // call.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
 
        }
    }
 
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDevicePolqaStopRequest
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)35330)]
    [ParentMessage(new byte[] { 17, 1 }, typeof(OnDevicePolqaMessage))]
    [Serializable, DisplayName("POLQA Stop Request")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaStopRequest : OnDevicePolqaMessage
    {
        // Follows the same identification path as the other POLQA classes and differs only in the
        // type handed to the framework.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStopRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStopRequest(identity, data);
        }
        protected OnDevicePolqaStopRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
 
        // A stop request defines no fields, so the cursor ends where the base decoding leaves it.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
 
        }
    }
 
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDevicePolqaDLLevel1Report
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)35338)]
    [ParentMessage(new byte[] { 16, 4 }, typeof(OnDevicePolqaMessage))]
    [Serializable, DisplayName("POLQA DL Level1 Report")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaDLLevel1Report : OnDevicePolqaMessage
    {
        // Backing fields for the report. Every decode sets the first four, and sets the last two
        // only when the calculation status is zero.
        private IeUeTimestamp timeField;
        private IeReferenceFile referenceFileField;
        private PolqaMeasurementMode measurementModeField;
        private PolqaCalculationStatus calculationStatusField;
        private IeMOSLQO moslqoField;
        private IeAverageDelay delayField;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaDLLevel1Report));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaDLLevel1Report(identity, data);
        }
        protected OnDevicePolqaDLLevel1Report(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        // The setters are internal, so only code in this assembly fills the report; outside
        // callers can only read it.
        public IeUeTimestamp time { get { return this.timeField; } internal set { this.timeField = value; } }
        public IeReferenceFile referenceFile { get { return this.referenceFileField; } internal set { this.referenceFileField = value; } }
        public PolqaMeasurementMode MeasurementMode { get { return this.measurementModeField; } internal set { this.measurementModeField = value; } }
        public PolqaCalculationStatus calculationStatus { get { return this.calculationStatusField; } internal set { this.calculationStatusField = value; } }
        // The Optional prefix marks values that DecodeMessage sets only for a zero calculation
        // status; otherwise they keep their default.
        public IeMOSLQO Optionalmoslqo { get { return this.moslqoField; } internal set { this.moslqoField = value; } }
        public IeAverageDelay Optionaldelay { get { return this.delayField; } internal set { this.delayField = value; } }
        // Reads the fields in order from the shared cursor after the base class has read its part.
        // Reordering any step would make every later field read from the wrong position.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Each element decodes itself from the same cursor and is then stored through the
            // internal setter.
            IeUeTimestamp timeTemp = new IeUeTimestamp();
            timeTemp.Decode(frame, cursor, context);
            this.time = timeTemp;
            IeReferenceFile referenceFileTemp = new IeReferenceFile();
            referenceFileTemp.Decode(frame, cursor, context);
            this.referenceFile = referenceFileTemp;
            // Reads an unsigned value with a width argument of 8, then casts it to int and on to
            // the enum. A value with no matching enum member is kept as a raw enum value rather
            // than rejected.
            int MeasurementModeEnumTemp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.MeasurementMode = (PolqaMeasurementMode)MeasurementModeEnumTemp;
            int CalculationStatusEnumTemp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.calculationStatus = (PolqaCalculationStatus)CalculationStatusEnumTemp;
            // The status decides whether anything more is read. For status 0 the MOS-LQO and the
            // average delay follow. For any other status, such as 2, decoding stops here and both
            // optional properties stay at their default.
            if((int)(this.calculationStatus) == 0){
                IeMOSLQO moslqoTemp = new IeMOSLQO();
                moslqoTemp.Decode(frame, cursor, context);
                this.Optionalmoslqo = moslqoTemp;
                IeAverageDelay averageDelayTemp = new IeAverageDelay();
                averageDelayTemp.Decode(frame, cursor, context);
                this.Optionaldelay = averageDelayTemp;
            }
 
            // Nothing is read after the optional block.
            return;
        }
    }
 
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDeviceSetPolqaConfigurationResponseFailure
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)35344)]
    [ParentMessage(new byte[] { 18, 3 }, typeof(OnDevicePolqaMessage))]
    [Serializable, DisplayName("POLQA Set Configuration Response Failure")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetPolqaConfigurationResponseFailure : OnDevicePolqaMessage
    {
        // Unlike its siblings, this class has no MessagePath attribute, but identification and
        // creation follow the same pattern.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetPolqaConfigurationResponseFailure));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetPolqaConfigurationResponseFailure(identity, data);
        }
        protected OnDeviceSetPolqaConfigurationResponseFailure(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
 
        // Defines no fields of its own, so decoding ends after the base class.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
 
        }
    }
 
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDevicePolqaDLLevel2Report
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)35339)]
    [ParentMessage(new byte[] { 17, 4 }, typeof(OnDevicePolqaMessage))]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [Serializable, DisplayName("POLQA DL Level2 Report")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaDLLevel2Report : OnDevicePolqaMessage
    {
        // Holds the same first six values as the Level1 report plus three more measurement
        // elements, all optional under the same status rule.
        private IeUeTimestamp timeField;
        private IeReferenceFile referenceFileField;
        private PolqaMeasurementMode measurementModeField;
        private PolqaCalculationStatus calculationStatusField;
        private IeMOSLQO moslqoField;
        private IeAverageDelay delayField;
        private IeAttenuation attenuationField;
        private IeActiveSpeechRatio activeSpeechRatioField;
        private IeMeasuredSNR measuredSNRField;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaDLLevel2Report));
        }
        // Creates an empty report whose properties stay at their default until DecodeMessage fills
        // them.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaDLLevel2Report(identity, data);
        }
        protected OnDevicePolqaDLLevel2Report(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public IeUeTimestamp time { get { return this.timeField; } internal set { this.timeField = value; } }
        public IeReferenceFile referenceFile { get { return this.referenceFileField; } internal set { this.referenceFileField = value; } }
        public PolqaMeasurementMode MeasurementMode { get { return this.measurementModeField; } internal set { this.measurementModeField = value; } }
        public PolqaCalculationStatus calculationStatus { get { return this.calculationStatusField; } internal set { this.calculationStatusField = value; } }
        public IeMOSLQO Optionalmoslqo { get { return this.moslqoField; } internal set { this.moslqoField = value; } }
        public IeAverageDelay Optionaldelay { get { return this.delayField; } internal set { this.delayField = value; } }
        public IeAttenuation Optionalattenuation { get { return this.attenuationField; } internal set { this.attenuationField = value; } }
        public IeActiveSpeechRatio OptionalactiveSpeechRatio { get { return this.activeSpeechRatioField; } internal set { this.activeSpeechRatioField = value; } }
        public IeMeasuredSNR OptionalmeasuredSNR { get { return this.measuredSNRField; } internal set { this.measuredSNRField = value; } }
        // Repeats the Level1 report's read sequence exactly up to the status check, so a change to
        // the shared leading fields needs the same edit in both classes.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeUeTimestamp timeTemp = new IeUeTimestamp();
            timeTemp.Decode(frame, cursor, context);
            this.time = timeTemp;
            IeReferenceFile referenceFileTemp = new IeReferenceFile();
            referenceFileTemp.Decode(frame, cursor, context);
            this.referenceFile = referenceFileTemp;
            // The enum reads match Level1: each value comes from a little-endian read with a width
            // argument of 8, and the result is not range checked.
            int MeasurementModeEnumTemp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.MeasurementMode = (PolqaMeasurementMode)MeasurementModeEnumTemp;
            int CalculationStatusEnumTemp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.calculationStatus = (PolqaCalculationStatus)CalculationStatusEnumTemp;
            // For status 0, five elements are read in this fixed order: MOS-LQO, average delay,
            // attenuation, active speech ratio and measured SNR. With a nonzero status none of
            // them is read, and all five Optional properties keep their default.
            if((int)(this.calculationStatus) == 0){
                IeMOSLQO moslqoTemp = new IeMOSLQO();
                moslqoTemp.Decode(frame, cursor, context);
                this.Optionalmoslqo = moslqoTemp;
                IeAverageDelay averageDelayTemp = new IeAverageDelay();
                averageDelayTemp.Decode(frame, cursor, context);
                this.Optionaldelay = averageDelayTemp;
                // The three elements from here on are what set this report apart from Level1. They
                // share the cursor, so their order must match the input.
                IeAttenuation attenuationTemp = new IeAttenuation();
                attenuationTemp.Decode(frame, cursor, context);
                this.Optionalattenuation = attenuationTemp;
                IeActiveSpeechRatio activespeechratioTemp = new IeActiveSpeechRatio();
                activespeechratioTemp.Decode(frame, cursor, context);
                this.OptionalactiveSpeechRatio = activespeechratioTemp;
                IeMeasuredSNR measuredsnrTemp = new IeMeasuredSNR();
                measuredsnrTemp.Decode(frame, cursor, context);
                this.OptionalmeasuredSNR = measuredsnrTemp;
            }
 
            return;
        }
    }
 
//////////////////////////////////////////////////////////////
//   Implementing Parent: POLQA; Message: OnDevicePolqaStopResponse
//////////////////////////////////////////////////////////////
 
    [MessageAttribute((MessageIdentity)35331)]
    [ParentMessage(new byte[] { 17, 2 }, typeof(OnDevicePolqaMessage))]
    [Serializable, DisplayName("POLQA Stop Response")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaStopResponse : OnDevicePolqaMessage
    {
        // Follows the same identification path as the other classes in this file and resolves to
        // the stop response type.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStopResponse));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStopResponse(identity, data);
        }
        protected OnDevicePolqaStopResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
 
        // Like the failure reply, the stop response adds no fields, so only the base decoding
        // runs.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
 
        }
    }
 
} /////////////////////////////////////////////// Messages
