namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Registered under RrMessage with last key byte 0x2e.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.AssignmentCommand)]
    [ParentMessage(new byte[] {0x06, 0x00, 0x2e}, typeof(RrMessage))]
    [DisplayName("Assignment Command")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class AssignmentCommand : RrMessage
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AssignmentCommand));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AssignmentCommand(identity, data);
        }
        
        protected AssignmentCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

          // Tag for message data member <DescFirstChannelAfterTime>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : Channel Description [4401.8.0]
          // Tag for message data member <DescFirstChannelAfterTime>
          // Type of data      : IE element
          // Information element name        : IeChannelDescription2
          // Comment           : Channel Description [4401.8.0]
            public IeChannelDescription2 DescFirstChannelAfterTime{get;internal set;}
          // Tag for message data member <PowerCommand>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : Power Command [4401.8.0]
          // Tag for message data member <PowerCommand>
          // Type of data      : IE element
          // Information element name        : IePowerCommand
          // Comment           : Power Command [4401.8.0]
            public IePowerCommand PowerCommand{get;internal set;}
          // Tag for message data member <OptionalFrequencyListAfterTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Frequency List, After Time [4401.8.0]
          // Tag for message data member <OptionalFrequencyListAfterTime>     
          // Type of data      : IE element
          // Comment           : Frequency List, After Time [4401.8.0]
            public IeFrequencyList OptionalFrequencyListAfterTime{get;internal set;}
          // Tag for message data member <OptionalCellChannelDescription>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Cell Channel Description [4401.8.0]
          // Tag for message data member <OptionalCellChannelDescription>     
          // Type of data      : IE element
          // Comment           : Cell Channel Description [4401.8.0]
            public IeCellChannelDescription OptionalCellChannelDescription{get;internal set;}
          // Tag for message data member <OptionalMultislotConfiguration>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Multislot Allocation [4401.8.0]
          // Tag for message data member <OptionalMultislotConfiguration>     
          // Type of data      : IE element
          // Comment           : Multislot Allocation [4401.8.0]
            public IeMultislotAllocation OptionalMultislotConfiguration{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet1>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 1 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet1>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 1 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet1{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet2>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 2 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet2>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 2 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet2{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet3>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 3 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet3>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 3 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet3{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet4>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 4 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet4>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 4 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet4{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet5>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 5 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet5>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 5 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet5{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet6>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 6 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet6>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 6 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet6{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet7>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 7 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet7>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 7 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet7{get;internal set;}
          // Tag for message data member <OptionalModeOfChannelSet8>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Channel Set 8 [4431.8.0]
          // Tag for message data member <OptionalModeOfChannelSet8>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Channel Set 8 [4431.8.0]
            public IeChannelMode OptionalModeOfChannelSet8{get;internal set;}
          // Tag for message data member <OptionalSecondChannelDescriptionAfterTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Description, Second Part, After Time [4401.8.0]
          // Tag for message data member <OptionalSecondChannelDescriptionAfterTime>     
          // Type of data      : IE element
          // Comment           : Channel Description, Second Part, After Time [4401.8.0]
            public IeChannelDescription OptionalSecondChannelDescriptionAfterTime{get;internal set;}
          // Tag for message data member <OptionalModeOfSecondChannel>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Mode, Second Channel [4401.8.0]
          // Tag for message data member <OptionalModeOfSecondChannel>     
          // Type of data      : IE element
          // Comment           : Channel Mode, Second Channel [4401.8.0]
            public IeChannelMode2 OptionalModeOfSecondChannel{get;internal set;}
          // Tag for message data member <OptionalMobileAllocationAfterTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Mobile Allocation, After Time [4401.8.0]
          // Tag for message data member <OptionalMobileAllocationAfterTime>     
          // Type of data      : IE element
          // Comment           : Mobile Allocation, After Time [4401.8.0]
            public IeMobileAllocation OptionalMobileAllocationAfterTime{get;internal set;}
          // Tag for message data member <OptionalStartingTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Starting Time [4401.8.0]
          // Tag for message data member <OptionalStartingTime>     
          // Type of data      : IE element
          // Comment           : Starting Time [4401.8.0]
            public IeStartingTime OptionalStartingTime{get;internal set;}
          // Tag for message data member <OptionalFrequencyListBeforeTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Frequency List, Before Time [4401.8.0]
          // Tag for message data member <OptionalFrequencyListBeforeTime>     
          // Type of data      : IE element
          // Comment           : Frequency List, Before Time [4401.8.0]
            public IeFrequencyList OptionalFrequencyListBeforeTime{get;internal set;}
          // Tag for message data member <OptionalFirstChannelDescriptionBeforeTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Description 2, Before Time [4401.8.0]
          // Tag for message data member <OptionalFirstChannelDescriptionBeforeTime>     
          // Type of data      : IE element
          // Comment           : Channel Description 2, Before Time [4401.8.0]
            public IeChannelDescription2 OptionalFirstChannelDescriptionBeforeTime{get;internal set;}
          // Tag for message data member <OptionalSecondChannelDescriptionBeforeTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Channel Description 1, Before Time [4401.8.0]
          // Tag for message data member <OptionalSecondChannelDescriptionBeforeTime>     
          // Type of data      : IE element
          // Comment           : Channel Description 1, Before Time [4401.8.0]
            public IeChannelDescription OptionalSecondChannelDescriptionBeforeTime{get;internal set;}
          // Tag for message data member <OptionalFrequencyChannelSequenceBeforeTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Frequency Channel Sequence, Before Time [4401.8.0]
          // Tag for message data member <OptionalFrequencyChannelSequenceBeforeTime>     
          // Type of data      : IE element
          // Comment           : Frequency Channel Sequence, Before Time [4401.8.0]
            public IeFrequencyChannelSequence OptionalFrequencyChannelSequenceBeforeTime{get;internal set;}
          // Tag for message data member <OptionalMobileAllocationBeforeTime>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Mobile Allocation, Before Time [4401.8.0]
          // Tag for message data member <OptionalMobileAllocationBeforeTime>     
          // Type of data      : IE element
          // Comment           : Mobile Allocation, Before Time [4401.8.0]
            public IeMobileAllocation OptionalMobileAllocationBeforeTime{get;internal set;}
          // Tag for message data member <OptionalCipherModeSetting>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Cipher mode Setting [4701.8.0]
          // Tag for message data member <OptionalCipherModeSetting>     
          // Type of data      : IE element
          // Comment           : Cipher mode Setting [4701.8.0]
            public IeCipherModeSetting OptionalCipherModeSetting{get;internal set;}
          // Tag for message data member <OptionalVgcsTargetModeIndication>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : VGCS Target mode Indication[4431.8.0]
          // Tag for message data member <OptionalVgcsTargetModeIndication>     
          // Type of data      : IE element
          // Comment           : VGCS Target mode Indication[4431.8.0]
            public IeVgcsTargetModeIndication OptionalVgcsTargetModeIndication{get;internal set;}
          // Tag for message data member <OptionalMultiRateConfiguration>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : Multirate Configuration [3930.7.0]
          // Tag for message data member <OptionalMultiRateConfiguration>     
          // Type of data      : IE element
          // Comment           : Multirate Configuration [3930.7.0]
            public IeMultiRateConfiguration OptionalMultiRateConfiguration{get;internal set;}
          // Tag for message data member <OptionalVgcsCipheringParameters>
          // Type of data      : Information element group [0 ...1 ]
          // Comment           : VGCS Ciphering Parameters [4431.9.0]
          // Tag for message data member <OptionalVgcsCipheringParameters>     
          // Type of data      : IE element
          // Comment           : VGCS Ciphering Parameters [4431.9.0]
            public IeVgcsCipheringParameters OptionalVgcsCipheringParameters{get;internal set;}
        // The base decode runs first. Then come two mandatory elements in fixed order, then a loop
        // over optional elements that may arrive in any order.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // This message is sent from the network to the MS in order to assign a traffic Channel [1102 - 3G MAC Protocol Specification 3.10.0rel] to the mobile. In
            // the absence of earlier directions, the assignment is done on the active channel.
            // 
            

{
// Element <DescFirstChannelAfterTime> is Sequence
var tmp1 = 
new IeChannelDescription2();
// The first channel description and the power command are mandatory and are decoded without
// checking for a tag.
tmp1.Decode(frame, cursor, context);
DescFirstChannelAfterTime = tmp1;
// Element <PowerCommand> is Sequence
var tmp2 = 
new IePowerCommand();
tmp2.Decode(frame, cursor, context);
// From here on, every element is optional and every property not matched below stays null.
PowerCommand = tmp2;
// This flag is set only by the final else, when no test in a pass matches.
bool tmp3 = false;
// Each pass either decodes one optional element into a property that was still null, or ends the
// loop. There are 24 optional properties, so the loop runs at most 25 passes, even on looping or
// repeated input.
while(!tmp3)
{
{
// Each test runs only while its property is null, so every optional element is decoded at most
// once. A second copy of a tag matches nothing and ends the loop at that point. An unknown tag
// ends the loop too, and any recognised elements behind it are left undecoded. Every test in one
// pass looks at the same next bits at the cursor, so for the chain to work, a failed test must
// leave the cursor where it was.
if (OptionalFrequencyListAfterTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x05)))  // OptionalFrequencyListAfterTime
    {
var tmp5 = 
new IeFrequencyList();
tmp5.Decode(frame, cursor, context);
// Tag 0x05 fills the after-time list. The same IeFrequencyList type serves the before-time list
// under tag 0x19, so only the tag decides which property is set.
OptionalFrequencyListAfterTime = tmp5;
}
else if (OptionalCellChannelDescription == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x62)))  // OptionalCellChannelDescription
    {
var tmp6 = 
new IeCellChannelDescription();
tmp6.Decode(frame, cursor, context);
OptionalCellChannelDescription = tmp6;
}
else if (OptionalMultislotConfiguration == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x10)))  // OptionalMultislotConfiguration
    {
var tmp7 = 
new IeMultislotAllocation();
tmp7.Decode(frame, cursor, context);
OptionalMultislotConfiguration = tmp7;
}
else if (OptionalModeOfChannelSet1 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x63)))  // OptionalModeOfChannelSet1
    {
// All eight channel-set modes share IeChannelMode. Set 1 uses tag 0x63, and sets 2 to 8 use 0x11
// and 0x13 to 0x18, so only the tag says which set a decoded mode belongs to.
var tmp8 = 
new IeChannelMode();
tmp8.Decode(frame, cursor, context);
OptionalModeOfChannelSet1 = tmp8;
}
else if (OptionalModeOfChannelSet2 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x11)))  // OptionalModeOfChannelSet2
    {
var tmp9 = 
new IeChannelMode();
tmp9.Decode(frame, cursor, context);
OptionalModeOfChannelSet2 = tmp9;
}
else if (OptionalModeOfChannelSet3 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x13)))  // OptionalModeOfChannelSet3
    {
var tmp10 = 
new IeChannelMode();
tmp10.Decode(frame, cursor, context);
OptionalModeOfChannelSet3 = tmp10;
}
else if (OptionalModeOfChannelSet4 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x14)))  // OptionalModeOfChannelSet4
    {
var tmp11 = 
new IeChannelMode();
tmp11.Decode(frame, cursor, context);
OptionalModeOfChannelSet4 = tmp11;
}
else if (OptionalModeOfChannelSet5 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x15)))  // OptionalModeOfChannelSet5
    {
var tmp12 = 
new IeChannelMode();
tmp12.Decode(frame, cursor, context);
OptionalModeOfChannelSet5 = tmp12;
}
else if (OptionalModeOfChannelSet6 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x16)))  // OptionalModeOfChannelSet6
    {
var tmp13 = 
new IeChannelMode();
tmp13.Decode(frame, cursor, context);
OptionalModeOfChannelSet6 = tmp13;
}
else if (OptionalModeOfChannelSet7 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x17)))  // OptionalModeOfChannelSet7
    {
var tmp14 = 
new IeChannelMode();
tmp14.Decode(frame, cursor, context);
OptionalModeOfChannelSet7 = tmp14;
}
else if (OptionalModeOfChannelSet8 == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x18)))  // OptionalModeOfChannelSet8
    {
var tmp15 = 
new IeChannelMode();
tmp15.Decode(frame, cursor, context);
OptionalModeOfChannelSet8 = tmp15;
}
else if (OptionalSecondChannelDescriptionAfterTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x64)))  // OptionalSecondChannelDescriptionAfterTime
    {
// Tag 0x64 selects the after-time second channel. The before-time second channel, also an
// IeChannelDescription, uses 0x1d.
var tmp16 = 
new IeChannelDescription();
tmp16.Decode(frame, cursor, context);
OptionalSecondChannelDescriptionAfterTime = tmp16;
}
else if (OptionalModeOfSecondChannel == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x66)))  // OptionalModeOfSecondChannel
    {
var tmp17 = 
new IeChannelMode2();
tmp17.Decode(frame, cursor, context);
OptionalModeOfSecondChannel = tmp17;
}
else if (OptionalMobileAllocationAfterTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x72)))  // OptionalMobileAllocationAfterTime
    {
// Tag 0x72 selects the after-time mobile allocation. The before-time one shares the type and uses
// 0x21.
var tmp18 = 
new IeMobileAllocation();
tmp18.Decode(frame, cursor, context);
OptionalMobileAllocationAfterTime = tmp18;
}
else if (OptionalStartingTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7c)))  // OptionalStartingTime
    {
var tmp19 = 
new IeStartingTime();
tmp19.Decode(frame, cursor, context);
OptionalStartingTime = tmp19;
}
else if (OptionalFrequencyListBeforeTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x19)))  // OptionalFrequencyListBeforeTime
    {
// This is the same IeFrequencyList type as the after-time list, told apart only by tag 0x19
// against 0x05.
var tmp20 = 
new IeFrequencyList();
tmp20.Decode(frame, cursor, context);
OptionalFrequencyListBeforeTime = tmp20;
}
else if (OptionalFirstChannelDescriptionBeforeTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1c)))  // OptionalFirstChannelDescriptionBeforeTime
    {
// Tag 0x1c selects the before-time first channel. It uses IeChannelDescription2, the same type as
// the mandatory first channel.
var tmp21 = 
new IeChannelDescription2();
tmp21.Decode(frame, cursor, context);
OptionalFirstChannelDescriptionBeforeTime = tmp21;
}
else if (OptionalSecondChannelDescriptionBeforeTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1d)))  // OptionalSecondChannelDescriptionBeforeTime
    {
var tmp22 = 
new IeChannelDescription();
tmp22.Decode(frame, cursor, context);
OptionalSecondChannelDescriptionBeforeTime = tmp22;
}
else if (OptionalFrequencyChannelSequenceBeforeTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1e)))  // OptionalFrequencyChannelSequenceBeforeTime
    {
var tmp23 = 
new IeFrequencyChannelSequence();
tmp23.Decode(frame, cursor, context);
OptionalFrequencyChannelSequenceBeforeTime = tmp23;
}
else if (OptionalMobileAllocationBeforeTime == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x21)))  // OptionalMobileAllocationBeforeTime
    {
var tmp24 = 
new IeMobileAllocation();
tmp24.Decode(frame, cursor, context);
OptionalMobileAllocationBeforeTime = tmp24;
}
else if (OptionalCipherModeSetting == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 0x09)))  // OptionalCipherModeSetting
    {
// Only four bits are compared here, so with big-endian bit order any octet whose leading four bits
// are 1001 matches, whatever its low four bits hold; for example, 0x91 and 0x9F both match. None
// of the eight-bit tags tested in this chain lies in 0x90 to 0x9F, so for now nothing shadows this
// test. A new eight-bit tag in that range placed before it would take these octets instead.
var tmp25 = 
new IeCipherModeSetting();
tmp25.Decode(frame, cursor, context);
OptionalCipherModeSetting = tmp25;
}
else if (OptionalVgcsTargetModeIndication == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x01)))  // OptionalVgcsTargetModeIndication
    {
var tmp26 = 
new IeVgcsTargetModeIndication();
tmp26.Decode(frame, cursor, context);
OptionalVgcsTargetModeIndication = tmp26;
}
else if (OptionalMultiRateConfiguration == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x03)))  // OptionalMultiRateConfiguration
    {
var tmp27 = 
new IeMultiRateConfiguration();
tmp27.Decode(frame, cursor, context);
OptionalMultiRateConfiguration = tmp27;
}
else if (OptionalVgcsCipheringParameters == null && (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x04)))  // OptionalVgcsCipheringParameters
    {
var tmp28 = 
new IeVgcsCipheringParameters();
tmp28.Decode(frame, cursor, context);
// This is the last tag tested. An element that is present but tested after an unknown tag is never
// reached.
OptionalVgcsCipheringParameters = tmp28;
}
else
    {
// Break the loop, no more optional items were found
            tmp3 = true;
}
}
}
}

        }    // end decode
    // end main class
    }
}
