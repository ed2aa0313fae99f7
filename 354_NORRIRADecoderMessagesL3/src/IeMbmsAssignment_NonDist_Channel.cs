namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  partial class IeMbmsAssignment_NonDist_Channel
{
    public byte channelFlags { get; internal set; }
    public TagREJECT OptionalREJECT { get; internal set; } // OPTIONAL
    public TagEST OptionalEST { get; internal set; } // OPTIONAL
    public TagREASSIGNED OptionalREASSIGNED { get; internal set; } // OPTIONAL

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.channelFlags = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        if (this.channelFlags == 0)
        {
            TagREJECT tempREJECT = new TagREJECT();
            tempREJECT.Decode(frame, cursor, context);
            this.OptionalREJECT = tempREJECT;
        }
        if (this.channelFlags == 1)
        {
            TagEST tempEST = new TagEST();
            tempEST.Decode(frame, cursor, context);
            this.OptionalEST = tempEST;
        }
        if (this.channelFlags == 2)
        {
            TagREASSIGNED tempREASSIGNED = new TagREASSIGNED();
            tempREASSIGNED.Decode(frame, cursor, context);
            this.OptionalREASSIGNED = tempREASSIGNED;
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagREJECT
    {
        public IeDummyIE reject { get; internal set; }
        public byte RejectCause { get; internal set; }
        public IeEstimatedSessionDuration OptionalestimatedSessionDuration { get; internal set; } // OPTIONAL

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDummyIE tempreject = new IeDummyIE();
            tempreject.Decode(frame, cursor, context);
            this.reject = tempreject;
            this.RejectCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            var presenceBits_OptionalestimatedSessionDuration = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionalestimatedSessionDuration == 0x1)
            {
                IeEstimatedSessionDuration tempestimatedSessionDuration = new IeEstimatedSessionDuration();
                tempestimatedSessionDuration.Decode(frame, cursor, context);
                this.OptionalestimatedSessionDuration = tempestimatedSessionDuration;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagEST
    {
        public IeDummyIE established { get; internal set; }
        public IeMbmsBearerDescriptionStruct mbmsBearerDescriptionStruct { get; internal set; }
        public IeEstimatedSessionDuration estimatedSessionDuration { get; internal set; }
        public IeMbmsInBandSignalingIndicator mbmsInBandSignalingIndicator { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDummyIE tempestablished = new IeDummyIE();
            tempestablished.Decode(frame, cursor, context);
            this.established = tempestablished;
            IeMbmsBearerDescriptionStruct tempmbmsBearerDescriptionStruct = new IeMbmsBearerDescriptionStruct();
            tempmbmsBearerDescriptionStruct.Decode(frame, cursor, context);
            this.mbmsBearerDescriptionStruct = tempmbmsBearerDescriptionStruct;
            IeEstimatedSessionDuration tempestimatedSessionDuration = new IeEstimatedSessionDuration();
            tempestimatedSessionDuration.Decode(frame, cursor, context);
            this.estimatedSessionDuration = tempestimatedSessionDuration;
            IeMbmsInBandSignalingIndicator tempmbmsInBandSignalingIndicator = new IeMbmsInBandSignalingIndicator();
            tempmbmsInBandSignalingIndicator.Decode(frame, cursor, context);
            this.mbmsInBandSignalingIndicator = tempmbmsInBandSignalingIndicator;
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagREASSIGNED
    {
        public IeDummyIE reassigned { get; internal set; }
        public IeStartingTime OptionalmbmsRadioBearerStartingTime { get; internal set; } // OPTIONAL
        public byte LengthofMbmsBearerIdentity { get; internal set; }
        public IeMbmsBearerIdentity mbmsBearerIdentity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDummyIE tempreassigned = new IeDummyIE();
            tempreassigned.Decode(frame, cursor, context);
            this.reassigned = tempreassigned;
            var presenceBits_OptionalmbmsRadioBearerStartingTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionalmbmsRadioBearerStartingTime == 0x1)
            {
                IeStartingTime tempmbmsRadioBearerStartingTime = new IeStartingTime();
                tempmbmsRadioBearerStartingTime.Decode(frame, cursor, context);
                this.OptionalmbmsRadioBearerStartingTime = tempmbmsRadioBearerStartingTime;
            }
            this.LengthofMbmsBearerIdentity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeMbmsBearerIdentity tempmbmsBearerIdentity = new IeMbmsBearerIdentity();
            tempmbmsBearerIdentity.Decode(frame, cursor, context, this.LengthofMbmsBearerIdentity);
            this.mbmsBearerIdentity = tempmbmsBearerIdentity;
        }
    }
}
}
