using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>RR message DTM Assignment Command.</summary>
    [Message((MessageIdentity)0x64c)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(new byte[] { 0x06, 0x00, 0x4c }, typeof(RrMessage))]
    [DisplayName("DTM Assignment Command")]
    public class DtmAssignmentCommand : RrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DtmAssignmentCommand));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new DtmAssignmentCommand(identity, data); }

        protected DtmAssignmentCommand(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute CsPowerCommand.</summary>
        public IePowerCommand CsPowerCommand { get; internal set; }
        /// <summary>Gets the attribute DescriptionOfTheCsChannel.</summary>
        public IeChannelDescription DescriptionOfTheCsChannel { get; internal set; }
        /// <summary>Gets the attribute GprsBroadcastInformation.</summary>
        public IeGprsBroadcastInformation GprsBroadcastInformation { get; internal set; }
        /// <summary>Gets the attribute OptionalCellChannelDescription.</summary>
        public IeCellChannelDescription OptionalCellChannelDescription { get; internal set; }
        /// <summary>Gets the attribute OptionalChannelMode.</summary>
        public IeChannelMode OptionalChannelMode { get; internal set; }
        /// <summary>Gets the attribute OptionalFrequencyList.</summary>
        public IeFrequencyList OptionalFrequencyList { get; internal set; }
        /// <summary>Gets the attribute OptionalMobileAllocation.</summary>
        public IeMobileAllocation OptionalMobileAllocation { get; internal set; }
        /// <summary>Gets the attribute OptionalDescriptionOfTheUplinkPacketChannelAssignment.</summary>
        public IeRrPacketUplinkAssignment OptionalDescriptionOfTheUplinkPacketChannelAssignment { get; internal set; }
        /// <summary>Gets the attribute OptionalDescriptionOfTheDownlinkPacketChannelAssignment.</summary>
        public IeRrPacketDownlinkAssignment OptionalDescriptionOfTheDownlinkPacketChannelAssignment { get; internal set; }
        /// <summary>Gets the attribute OptionalMultiRateConfiguration.</summary>
        public IeMultiRateConfiguration OptionalMultiRateConfiguration { get; internal set; }
        /// <summary>Gets the attribute OptionalCipheringModeSetting.</summary>
        public IeCipheringModeSetting OptionalCipheringModeSetting { get; internal set; }
        /// <summary>Gets the attribute OptionalMobileAllocationC2.</summary>
        public IeMobileAllocation OptionalMobileAllocationC2 { get; internal set; }
        /// <summary>Gets the attribute OptionalFrequencyListC2.</summary>
        public IeFrequencyList OptionalFrequencyListC2 { get; internal set; }
        /// <summary>Gets the attribute OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2.</summary>
        public IeRrPacketDownlinkAssignmentType2 OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2 { get; internal set; }
        /// <summary>Gets the attribute OptionalChannelDescriptionC2.</summary>
        public IeChannelDescription3 OptionalChannelDescriptionC2 { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePowerCommand csPowerCommand;
            IeChannelDescription descriptionOfTheCsChannel;
            IeGprsBroadcastInformation gprsBroadcastInformation;
            
            csPowerCommand = new IePowerCommand();
            csPowerCommand.Decode(frame, cursor, context);
            this.CsPowerCommand = csPowerCommand;
            
            descriptionOfTheCsChannel = new IeChannelDescription();
            descriptionOfTheCsChannel.Decode(frame, cursor, context);
            this.DescriptionOfTheCsChannel = descriptionOfTheCsChannel;
            
            gprsBroadcastInformation = new IeGprsBroadcastInformation();
            gprsBroadcastInformation.Decode(frame, cursor, context);
            this.GprsBroadcastInformation = gprsBroadcastInformation;
            
            IeCellChannelDescription optionalCellChannelDescription;
            IeChannelMode optionalChannelMode;
            IeFrequencyList optionalFrequencyList;
            IeMobileAllocation optionalMobileAllocation;
            IeRrPacketUplinkAssignment optionalDescriptionOfTheUplinkPacketChannelAssignment;
            IeRrPacketDownlinkAssignment optionalDescriptionOfTheDownlinkPacketChannelAssignment;
            IeMultiRateConfiguration optionalMultiRateConfiguration;
            IeCipheringModeSetting optionalCipheringModeSetting;
            IeMobileAllocation optionalMobileAllocationC2;
            IeFrequencyList optionalFrequencyListC2;
            IeRrPacketDownlinkAssignmentType2 optionalDescriptionOfTheDownlinkPacketChannelAssignmentType2;
            IeChannelDescription3 optionalChannelDescriptionC2;
            bool decodeDone = false;
            while(!decodeDone)
            {
                if(((OptionalCellChannelDescription == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16)))
                {
                    optionalCellChannelDescription = new IeCellChannelDescription();
                    optionalCellChannelDescription.Decode(frame, cursor, context);
                    this.OptionalCellChannelDescription = optionalCellChannelDescription;
                    continue;
                }
                if(((OptionalChannelMode == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17)))
                {
                    optionalChannelMode = new IeChannelMode();
                    optionalChannelMode.Decode(frame, cursor, context);
                    this.OptionalChannelMode = optionalChannelMode;
                    continue;
                }
                if(((OptionalFrequencyList == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18)))
                {
                    optionalFrequencyList = new IeFrequencyList();
                    optionalFrequencyList.Decode(frame, cursor, context);
                    this.OptionalFrequencyList = optionalFrequencyList;
                    continue;
                }
                if(((OptionalMobileAllocation == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19)))
                {
                    optionalMobileAllocation = new IeMobileAllocation();
                    optionalMobileAllocation.Decode(frame, cursor, context);
                    this.OptionalMobileAllocation = optionalMobileAllocation;
                    continue;
                }
                if(((OptionalDescriptionOfTheUplinkPacketChannelAssignment == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21)))
                {
                    optionalDescriptionOfTheUplinkPacketChannelAssignment = new IeRrPacketUplinkAssignment();
                    optionalDescriptionOfTheUplinkPacketChannelAssignment.Decode(frame, cursor, context);
                    this.OptionalDescriptionOfTheUplinkPacketChannelAssignment = optionalDescriptionOfTheUplinkPacketChannelAssignment;
                    continue;
                }
                if(((OptionalDescriptionOfTheDownlinkPacketChannelAssignment == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 22)))
                {
                    optionalDescriptionOfTheDownlinkPacketChannelAssignment = new IeRrPacketDownlinkAssignment();
                    optionalDescriptionOfTheDownlinkPacketChannelAssignment.Decode(frame, cursor, context);
                    this.OptionalDescriptionOfTheDownlinkPacketChannelAssignment = optionalDescriptionOfTheDownlinkPacketChannelAssignment;
                    continue;
                }
                if(((OptionalMultiRateConfiguration == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23)))
                {
                    optionalMultiRateConfiguration = new IeMultiRateConfiguration();
                    optionalMultiRateConfiguration.Decode(frame, cursor, context);
                    this.OptionalMultiRateConfiguration = optionalMultiRateConfiguration;
                    continue;
                }
                if(((OptionalCipheringModeSetting == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9)))
                {
                    optionalCipheringModeSetting = new IeCipheringModeSetting();
                    optionalCipheringModeSetting.Decode(frame, cursor, context);
                    this.OptionalCipheringModeSetting = optionalCipheringModeSetting;
                    continue;
                }
                if(((OptionalMobileAllocationC2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 24)))
                {
                    optionalMobileAllocationC2 = new IeMobileAllocation();
                    optionalMobileAllocationC2.Decode(frame, cursor, context);
                    this.OptionalMobileAllocationC2 = optionalMobileAllocationC2;
                    continue;
                }
                if(((OptionalFrequencyListC2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25)))
                {
                    optionalFrequencyListC2 = new IeFrequencyList();
                    optionalFrequencyListC2.Decode(frame, cursor, context);
                    this.OptionalFrequencyListC2 = optionalFrequencyListC2;
                    continue;
                }
                if(((OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32)))
                {
                    optionalDescriptionOfTheDownlinkPacketChannelAssignmentType2 = new IeRrPacketDownlinkAssignmentType2();
                    optionalDescriptionOfTheDownlinkPacketChannelAssignmentType2.Decode(frame, cursor, context);
                    this.OptionalDescriptionOfTheDownlinkPacketChannelAssignmentType2 = optionalDescriptionOfTheDownlinkPacketChannelAssignmentType2;
                    continue;
                }
                if(((OptionalChannelDescriptionC2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33)))
                {
                    optionalChannelDescriptionC2 = new IeChannelDescription3();
                    optionalChannelDescriptionC2.Decode(frame, cursor, context);
                    this.OptionalChannelDescriptionC2 = optionalChannelDescriptionC2;
                    continue;
                }
                decodeDone = true;
            }
        }
        #endregion
    }
}
