namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// 3GPP 44.018: 9.1.14 Handover Command
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)1579)]
    [DisplayName("Handover Command")]
    [Serializable]
    [ParentMessage(new byte[] { 
            6, 
            0, 
            43}, typeof(RrMessage))]   // Transauction(Mask=0x01,Type=0x01,ProtocolDiscriminator=0x06) and then MessageType=0x2B
    //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.HandoverCommand
    public class HandoverCommand : RrMessage
    {
        #region Constructors and Destructors
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The Manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>A Message or null.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverCommand));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>A Message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HandoverCommand(identity, data);
        }
        
        /// <summary>
        /// Prevents a default instance of the <see cref="HandoverCommand"/> class from being created.
        /// </summary>
        /// <remarks>
        /// Since messages are descendant from Message, this constructor should never be called, since
        /// the preferred method of creation is via the Identify and Create functions.
        /// </remarks>
        /// <param name="identity">the identity</param>
        /// <param name="data">the data</param>
        protected HandoverCommand(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Public Members
        /// <summary>
        /// Gets or sets the CellDescription element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CellDescription
        public IeCellDescription CellDescription { get; internal set; }
        
        /// <summary>
        /// Gets or sets the FirstChannelDescriptionAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FirstChannelDescriptionAfterTime
        public IeChannelDescription2 FirstChannelDescriptionAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the HandoverReference element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.HandoverReference
        public IeHandoverReference HandoverReference { get; internal set; }
        
        /// <summary>
        /// Gets or sets the PowerCommandAndAccessType element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.PowerCommandAndAccessType
        public IePowerCommandAndAccessType PowerCommandAndAccessType { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalSynchIndication element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalSynchIndication
        public IeSyncronizationIndication OptionalSynchIndication { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyShortListAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyShortListAfterTime
        public IeFrequencyShortList OptionalFrequencyShortListAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyListAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyListAfterTime
        public IeFrequencyList OptionalFrequencyListAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalCellChannelDescription element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalCellChannelDescription
        public IeCellChannelDescription OptionalCellChannelDescription { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalMultislotConfiguration element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalMultislotConfiguration
        public IeMultislotAllocation OptionalMultislotConfiguration { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet1 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet1
        public IeChannelMode OptionalModeOfChannelSet1 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet2 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet2
        public IeChannelMode OptionalModeOfChannelSet2 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet3 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet3
        public IeChannelMode OptionalModeOfChannelSet3 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet4 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet4
        public IeChannelMode OptionalModeOfChannelSet4 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet5 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet5
        public IeChannelMode OptionalModeOfChannelSet5 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet6 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet6
        public IeChannelMode OptionalModeOfChannelSet6 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet7 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet7
        public IeChannelMode OptionalModeOfChannelSet7 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfChannelSet8 element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfChannelSet8
        public IeChannelMode OptionalModeOfChannelSet8 { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalSecondChannelDescriptionAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalSecondChannelDescriptionAfterTime
        public IeChannelDescription OptionalSecondChannelDescriptionAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalModeOfSecondChannel element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalModeOfSecondChannel
        public IeChannelMode2 OptionalModeOfSecondChannel { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyChannelSequenceAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyChannelSequenceAfterTime
        public IeFrequencyChannelSequence OptionalFrequencyChannelSequenceAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalMobileAllocationAfterTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalMobileAllocationAfterTime
        public IeMobileAllocation OptionalMobileAllocationAfterTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalStartingTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalStartingTime
        public IeStartingTime OptionalStartingTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalRealTimeDifference element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalRealTimeDifference
        public IeTimeDifference OptionalRealTimeDifference { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalTimingAdvance element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalTimingAdvance
        public IeTimingAdvance OptionalTimingAdvance { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyShortListBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyShortListBeforeTime
        public IeFrequencyShortList OptionalFrequencyShortListBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyListBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyListBeforeTime
        public IeFrequencyList OptionalFrequencyListBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFirstChannelDescriptionBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFirstChannelDescriptionBeforeTime
        public IeChannelDescription2 OptionalFirstChannelDescriptionBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalSecondChannelDescriptionBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalSecondChannelDescriptionBeforeTime
        public IeChannelDescription OptionalSecondChannelDescriptionBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalFrequencyChannelSequenceBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalFrequencyChannelSequenceBeforeTime
        public IeFrequencyChannelSequence OptionalFrequencyChannelSequenceBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalMobileAllocationBeforeTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalMobileAllocationBeforeTime
        public IeMobileAllocation OptionalMobileAllocationBeforeTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalCipherModeSetting element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalCipherModeSetting
        public IeCipherModeSetting OptionalCipherModeSetting { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalVgcsTargetModeIndication element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalVgcsTargetModeIndication
        public IeVgcsTargetModeIndication OptionalVgcsTargetModeIndication { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalMultiRateConfiguration element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalMultiRateConfiguration
        public IeMultiRateConfiguration OptionalMultiRateConfiguration { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalDynamicArfcnMapping element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalDynamicArfcnMapping
        public IeDynamicArfcnMapping OptionalDynamicArfcnMapping { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalVgcsCipheringParameters element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalVgcsCipheringParameters
        public IeVgcsCipheringParameters OptionalVgcsCipheringParameters { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalDedicatedServiceInformation element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalDedicatedServiceInformation
        public IeDedicatedServiceInformation OptionalDedicatedServiceInformation { get; internal set; }
        
        /// <summary>
        /// Gets or sets the OptionalPlmnIndex element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.OptionalPlmnIndex
        public IePlmnIndex OptionalPlmnIndex { get; internal set; }
        #endregion
        #region Non-Public Members

        /// <summary>
        /// Gets the Message Data
        /// </summary>
        /// <param name="frame">the data Frame</param>
        /// <param name="cursor">the Cursor</param>
        /// <param name="context">the decoding context</param>
        //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.HandoverCommand.DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //// ******** Element:  CellDescription
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CellDescription.Decode
            IeCellDescription cellDescription = new IeCellDescription();
            cellDescription.Decode(frame, cursor, context);
            this.CellDescription = cellDescription;

            //// ******** Element: FirstChannelDescriptionAfterTime
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FirstChannelDescriptionAfterTime.Decode
            IeChannelDescription2 firstChannelDescriptionAfterTime = new IeChannelDescription2();
            firstChannelDescriptionAfterTime.Decode(frame, cursor, context);
            this.FirstChannelDescriptionAfterTime = firstChannelDescriptionAfterTime;

            //// ******** Element: HandoverReference
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.HandoverReference.Decode
            IeHandoverReference handoverReference = new IeHandoverReference();
            handoverReference.Decode(frame, cursor, context);
            this.HandoverReference = handoverReference;

            //// ******** Element: PowerCommandAndAccessType
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.PowerCommandAndAccessType.Decode
            IePowerCommandAndAccessType powerCommandAndAccessType = new IePowerCommandAndAccessType();
            powerCommandAndAccessType.Decode(frame, cursor, context);
            this.PowerCommandAndAccessType = powerCommandAndAccessType;

            //// ******** ALL Other Elements optional
            bool allOptionalElementsStored = false;
            while (!allOptionalElementsStored)
            {
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SynchIndication.Identify 1 8 13
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SynchIndication.Decode
                if ((this.OptionalSynchIndication == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (uint)13)))
                {
                    IeSyncronizationIndication synchIndication = new IeSyncronizationIndication();
                    synchIndication.Decode(frame, cursor, context);
                    this.OptionalSynchIndication = synchIndication;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyShortListAfterTime.Identify 1 8 2
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyShortListAfterTime.Decode
                else if ((this.OptionalFrequencyShortListAfterTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)2)))
                {
                    IeFrequencyShortList frequencyShortListAfterTime = new IeFrequencyShortList();
                    frequencyShortListAfterTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyShortListAfterTime = frequencyShortListAfterTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyListAfterTime.Identify 1 8 5
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyListAfterTime.Decode
                else if ((this.OptionalFrequencyListAfterTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)5)))
                {
                    IeFrequencyList frequencyListAfterTime = new IeFrequencyList();
                    frequencyListAfterTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyListAfterTime = frequencyListAfterTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CellChannelDescription.Identify 1 8 98
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CellChannelDescription.Decode
                else if ((this.OptionalCellChannelDescription == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)98)))
                {
                    IeCellChannelDescription cellChannelDescription = new IeCellChannelDescription();
                    cellChannelDescription.Decode(frame, cursor, context);
                    this.OptionalCellChannelDescription = cellChannelDescription;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MultislotConfiguration.Identify 1 8 16
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MultislotConfiguration.Decode
                else if ((this.OptionalMultislotConfiguration == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)16)))
                {
                    IeMultislotAllocation multislotConfiguration = new IeMultislotAllocation();
                    multislotConfiguration.Decode(frame, cursor, context);
                    this.OptionalMultislotConfiguration = multislotConfiguration;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet1.Identify 1 8 99
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet1.Decode
                else if ((this.OptionalModeOfChannelSet1 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)99)))
                {
                    IeChannelMode modeOfChannelSet1 = new IeChannelMode();
                    modeOfChannelSet1.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet1 = modeOfChannelSet1;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet2.Identify 1 8 17
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet2.Decode
                else if ((this.OptionalModeOfChannelSet2 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)17)))
                {
                    IeChannelMode modeOfChannelSet2 = new IeChannelMode();
                    modeOfChannelSet2.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet2 = modeOfChannelSet2;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet3.Identify 1 8 19
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet3.Decode
                else if ((this.OptionalModeOfChannelSet3 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)19)))
                {
                    IeChannelMode modeOfChannelSet3 = new IeChannelMode();
                    modeOfChannelSet3.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet3 = modeOfChannelSet3;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet4.Identify 1 8 20
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet4.Decode
                else if ((this.OptionalModeOfChannelSet4 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)20)))
                {
                    IeChannelMode modeOfChannelSet4 = new IeChannelMode();
                    modeOfChannelSet4.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet4 = modeOfChannelSet4;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet5.Identify 1 8 21
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet5.Decode
                else if ((this.OptionalModeOfChannelSet5 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)21)))
                {
                    IeChannelMode modeOfChannelSet5 = new IeChannelMode();
                    modeOfChannelSet5.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet5 = modeOfChannelSet5;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet6.Identify 1 8 22
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet6.Decode
                else if ((this.OptionalModeOfChannelSet6 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)22)))
                {
                    IeChannelMode modeOfChannelSet6 = new IeChannelMode();
                    modeOfChannelSet6.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet6 = modeOfChannelSet6;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet7.Identify 1 8 23
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet7.Decode
                else if ((this.OptionalModeOfChannelSet7 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)23)))
                {
                    IeChannelMode modeOfChannelSet7 = new IeChannelMode();
                    modeOfChannelSet7.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet7 = modeOfChannelSet7;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet8.Identify 1 8 24
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfChannelSet8.Decode
                else if ((this.OptionalModeOfChannelSet8 == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)24)))
                {
                    IeChannelMode modeOfChannelSet8 = new IeChannelMode();
                    modeOfChannelSet8.Decode(frame, cursor, context);
                    this.OptionalModeOfChannelSet8 = modeOfChannelSet8;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SecondChannelDescription.Identify 1 8 100
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SecondChannelDescription.Decode
                else if ((this.OptionalSecondChannelDescriptionAfterTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)100)))
                {
                    IeChannelDescription secondChannelDescriptionAfterTime = new IeChannelDescription();
                    secondChannelDescriptionAfterTime.Decode(frame, cursor, context);
                    this.OptionalSecondChannelDescriptionAfterTime = secondChannelDescriptionAfterTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfSecondChannel.Identify 1 8 102
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.ModeOfSecondChannel.Decode
                else if ((this.OptionalModeOfSecondChannel == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)102)))
                {
                    IeChannelMode2 modeOfSecondChannel = new IeChannelMode2();
                    modeOfSecondChannel.Decode(frame, cursor, context);
                    this.OptionalModeOfSecondChannel = modeOfSecondChannel;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyChannelSequenceAfterTime.Identify 1 8 105
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyChannelSequenceAfterTime.Decode
                else if ((this.OptionalFrequencyChannelSequenceAfterTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)105)))
                {
                    IeFrequencyChannelSequence frequencyChannelSequenceAfterTime = new IeFrequencyChannelSequence();
                    frequencyChannelSequenceAfterTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyChannelSequenceAfterTime = frequencyChannelSequenceAfterTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MobileAllocationAfterTime.Identify 1 8 114
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MobileAllocationAfterTime.Decode
                else if ((this.OptionalMobileAllocationAfterTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)114)))
                {
                    IeMobileAllocation mobileAllocationAfterTime = new IeMobileAllocation();
                    mobileAllocationAfterTime.Decode(frame, cursor, context);
                    this.OptionalMobileAllocationAfterTime = mobileAllocationAfterTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.StartingTime.Identify 1 8 124
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.StartingTime.Decode
                else if ((this.OptionalStartingTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)124)))
                {
                    IeStartingTime startingTime = new IeStartingTime();
                    startingTime.Decode(frame, cursor, context);
                    this.OptionalStartingTime = startingTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.RealTimeDifference.Identify 1 8 123
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.RealTimeDifference.Decode
                else if ((this.OptionalRealTimeDifference == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)123)))
                {
                    IeTimeDifference realTimeDifference = new IeTimeDifference();
                    realTimeDifference.Decode(frame, cursor, context);
                    this.OptionalRealTimeDifference = realTimeDifference;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.TimingAdvance.Identify 1 8 125
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.TimingAdvance.Decode
                else if ((this.OptionalTimingAdvance == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)125)))
                {
                    IeTimingAdvance timingAdvance = new IeTimingAdvance();
                    timingAdvance.Decode(frame, cursor, context);
                    this.OptionalTimingAdvance = timingAdvance;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyShortListBeforeTime.Identify 1 8 18
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyShortListBeforeTime.Decode
                else if ((this.OptionalFrequencyShortListBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)18)))
                {
                    IeFrequencyShortList frequencyShortListBeforeTime = new IeFrequencyShortList();
                    frequencyShortListBeforeTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyShortListBeforeTime = frequencyShortListBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyListBeforeTime.Identify 1 8 25
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyListBeforeTime.Decode
                else if ((this.OptionalFrequencyListBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)25)))
                {
                    IeFrequencyList frequencyListBeforeTime = new IeFrequencyList();
                    frequencyListBeforeTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyListBeforeTime = frequencyListBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FirstChannelDescriptionBeforeTime.Identify 1 8 28
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FirstChannelDescriptionBeforeTime.Decode
                else if ((this.OptionalFirstChannelDescriptionBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)28)))
                {
                    IeChannelDescription2 firstChannelDescriptionBeforeTime = new IeChannelDescription2();
                    firstChannelDescriptionBeforeTime.Decode(frame, cursor, context);
                    this.OptionalFirstChannelDescriptionBeforeTime = firstChannelDescriptionBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SecondChannelDescriptionBeforeTime.Identify 1 8 29
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.SecondChannelDescriptionBeforeTime.Decode
                else if ((this.OptionalSecondChannelDescriptionBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)29)))
                {
                    IeChannelDescription secondChannelDescriptionBeforeTime = new IeChannelDescription();
                    secondChannelDescriptionBeforeTime.Decode(frame, cursor, context);
                    this.OptionalSecondChannelDescriptionBeforeTime = secondChannelDescriptionBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyChannelSequenceBeforeTime.Identify 1 8 30
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.FrequencyChannelSequenceBeforeTime.Decode
                else if ((this.OptionalFrequencyChannelSequenceBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)30)))
                {
                    IeFrequencyChannelSequence frequencyChannelSequenceBeforeTime = new IeFrequencyChannelSequence();
                    frequencyChannelSequenceBeforeTime.Decode(frame, cursor, context);
                    this.OptionalFrequencyChannelSequenceBeforeTime = frequencyChannelSequenceBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MobileAllocationBeforeTime.Identify 1 8 33
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MobileAllocationBeforeTime.Decode
                else if ((this.OptionalMobileAllocationBeforeTime == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)33)))
                {
                    IeMobileAllocation mobileAllocationBeforeTime = new IeMobileAllocation();
                    mobileAllocationBeforeTime.Decode(frame, cursor, context);
                    this.OptionalMobileAllocationBeforeTime = mobileAllocationBeforeTime;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CipherModeSetting.Identify 1 4 9
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.CipherModeSetting.Decode
                else if ((this.OptionalCipherModeSetting == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (uint)9)))
                {
                    IeCipherModeSetting cipherModeSetting = new IeCipherModeSetting();
                    cipherModeSetting.Decode(frame, cursor, context);
                    this.OptionalCipherModeSetting = cipherModeSetting;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.VgcsTargetModeIndication.Identify 1 8 1
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.VgcsTargetModeIndication.Decode
                else if ((this.OptionalVgcsTargetModeIndication == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)1)))
                {
                    IeVgcsTargetModeIndication vgcsTargetModeIndication = new IeVgcsTargetModeIndication();
                    vgcsTargetModeIndication.Decode(frame, cursor, context);
                    this.OptionalVgcsTargetModeIndication = vgcsTargetModeIndication;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MultiRateConfiguration.Identify 1 8 3
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.MultiRateConfiguration.Decode
                else if ((this.OptionalMultiRateConfiguration == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)3)))
                {
                    IeMultiRateConfiguration multiRateConfiguration = new IeMultiRateConfiguration();
                    multiRateConfiguration.Decode(frame, cursor, context);
                    this.OptionalMultiRateConfiguration = multiRateConfiguration;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.DynamicArfcnMapping.Identify 1 8 118
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.DynamicArfcnMapping.Decode
                else if ((this.OptionalDynamicArfcnMapping == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)118)))
                {
                    IeDynamicArfcnMapping dynamicArfcnMapping = new IeDynamicArfcnMapping();
                    dynamicArfcnMapping.Decode(frame, cursor, context);
                    this.OptionalDynamicArfcnMapping = dynamicArfcnMapping;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.VgcsCipheringParameters.Identify 1 8 4
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.VgcsCipheringParameters.Decode
                else if ((this.OptionalVgcsCipheringParameters == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)4)))
                {
                    IeVgcsCipheringParameters vgcsCipheringParameters = new IeVgcsCipheringParameters();
                    vgcsCipheringParameters.Decode(frame, cursor, context);
                    this.OptionalVgcsCipheringParameters = vgcsCipheringParameters;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.DedicatedServiceInformation.Identify 1 8 81
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.DedicatedServiceInformation.Decode
                else if ((this.OptionalDedicatedServiceInformation == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)81)))
                {
                    IeDedicatedServiceInformation dedicatedServiceInformation = new IeDedicatedServiceInformation();
                    dedicatedServiceInformation.Decode(frame, cursor, context);
                    this.OptionalDedicatedServiceInformation = dedicatedServiceInformation;
                }
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.PlmnIndex.Identify 1 4 10
                //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.PlmnIndex.Decode
                else if ((this.OptionalPlmnIndex == null) && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (uint)10)))
                {
                    IePlmnIndex plmnIndex = new IePlmnIndex();
                    plmnIndex.Decode(frame, cursor, context);
                    this.OptionalPlmnIndex = plmnIndex;
                }
                else
                {
                    allOptionalElementsStored = true;
                }
            }
        }
        #endregion
    }
}
