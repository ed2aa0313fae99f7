using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// _summary_
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GSM_L3_RR_CDMA2000_CLASSMARK_CHANGE)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x62 }, typeof(RrMessage))]
    [DisplayName("CDMA2000 Classmark Change")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class Cdma2000ClassmarkChange : RrMessage
    {
        /// <summary>
        /// _summary_
        /// </summary>
        /// <param name="identity">_param_</param>
        /// <param name="data">_param_</param>
        protected Cdma2000ClassmarkChange(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// _summary_
        /// </summary>
        public byte TerminalInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit TerminalInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte SecurityStatusLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit SecurityStatus { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte BandClassInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit BandClassInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte PowerClassInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit PowerClassInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte OperatingModeInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit OperatingModeInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte ServiceOptionInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit ServiceOptionInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte MultiplexOptionInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit MultiplexOptionInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte PowerControlInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit PowerControlInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte CapabilityInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit CapabilityInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte ChannelConfigurationCapabilityInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit ChannelConfigurationCapabilityInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte ExtendedMultiplexOptionInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit ExtendedMultiplexOptionInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte BandSubclassInformationLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit BandSubclassInformation { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public byte EncryptionCapablityLength { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        public IeHexString_8bit EncryptionCapablity { get; internal set; }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Cdma2000ClassmarkChange));
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Cdma2000ClassmarkChange(identity, data);
        }

        /// <summary>
        /// _summary_
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.TerminalInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit terminalInformation = new IeHexString_8bit();
            terminalInformation.Decode(frame, cursor, context, (int)(this.TerminalInformationLength));
            this.TerminalInformation = terminalInformation;
            this.SecurityStatusLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit securityStatus = new IeHexString_8bit();
            securityStatus.Decode(frame, cursor, context, (int)(this.SecurityStatusLength));
            this.SecurityStatus = securityStatus;
            this.BandClassInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit bandClassInformation = new IeHexString_8bit();
            bandClassInformation.Decode(frame, cursor, context, (int)(this.BandClassInformationLength));
            this.BandClassInformation = bandClassInformation;
            this.PowerClassInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit powerClassInformation = new IeHexString_8bit();
            powerClassInformation.Decode(frame, cursor, context, (int)(this.PowerClassInformationLength));
            this.PowerClassInformation = powerClassInformation;
            this.OperatingModeInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit operatingModeInformation = new IeHexString_8bit();
            operatingModeInformation.Decode(frame, cursor, context, (int)(this.OperatingModeInformationLength));
            this.OperatingModeInformation = operatingModeInformation;
            this.ServiceOptionInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit serviceOptionInformation = new IeHexString_8bit();
            serviceOptionInformation.Decode(frame, cursor, context, (int)(this.ServiceOptionInformationLength));
            this.ServiceOptionInformation = serviceOptionInformation;
            this.MultiplexOptionInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit multiplexOptionInformation = new IeHexString_8bit();
            multiplexOptionInformation.Decode(frame, cursor, context, (int)(this.MultiplexOptionInformationLength));
            this.MultiplexOptionInformation = multiplexOptionInformation;
            this.PowerControlInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit powerControlInformation = new IeHexString_8bit();
            powerControlInformation.Decode(frame, cursor, context, (int)(this.PowerControlInformationLength));
            this.PowerControlInformation = powerControlInformation;
            this.CapabilityInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit capabilityInformation = new IeHexString_8bit();
            capabilityInformation.Decode(frame, cursor, context, (int)(this.CapabilityInformationLength));
            this.CapabilityInformation = capabilityInformation;
            this.ChannelConfigurationCapabilityInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit channelConfigurationCapabilityInformation = new IeHexString_8bit();
            channelConfigurationCapabilityInformation.Decode(frame, cursor, context, (int)(this.ChannelConfigurationCapabilityInformationLength));
            this.ChannelConfigurationCapabilityInformation = channelConfigurationCapabilityInformation;
            this.ExtendedMultiplexOptionInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit extendedMultiplexOptionInformation = new IeHexString_8bit();
            extendedMultiplexOptionInformation.Decode(frame, cursor, context, (int)(this.ExtendedMultiplexOptionInformationLength));
            this.ExtendedMultiplexOptionInformation = extendedMultiplexOptionInformation;
            this.BandSubclassInformationLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit bandSubclassInformation = new IeHexString_8bit();
            bandSubclassInformation.Decode(frame, cursor, context, (int)(this.BandSubclassInformationLength));
            this.BandSubclassInformation = bandSubclassInformation;
            this.EncryptionCapablityLength = frame.Data.ToByteBigEndian(cursor);
            IeHexString_8bit encryptionCapability = new IeHexString_8bit();
            encryptionCapability.Decode(frame, cursor, context, (int)(this.EncryptionCapablityLength));
            this.EncryptionCapablity = encryptionCapability;
        }
    }
}
