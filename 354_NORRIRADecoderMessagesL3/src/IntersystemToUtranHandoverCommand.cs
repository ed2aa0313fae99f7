namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Registered under RrMessage with its own last key byte, 0x63.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.IntersystemToUTRANHandoverCommand)]
    [ParentMessage(new byte[] {0x06, 0x00, 0x63}, typeof(RrMessage))]
    [DisplayName("Inter-System To UTRAN Handover Command")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IntersystemToUtranHandoverCommand : RrMessage
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(IntersystemToUtranHandoverCommand));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new IntersystemToUtranHandoverCommand(identity, data);
        }
        
        protected IntersystemToUtranHandoverCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

          // Tag for message data member <HandoverToUtran>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : Handover to UTRAN Command [4401.9.0]
          // Tag for message data member <HandoverToUtran>
          // Type of data      : IE element
          // Information element name        : IeHandoverToUtranCommand
          // Comment           : Handover to UTRAN Command [4401.9.0]
            public IeHandoverToUtranCommand HandoverToUtran{get;internal set;}
          // Tag for message data member <OptionalIEI>     
          // Type of data      : Optional constant byte
            public byte? OptionalIEI{get;internal set;}
          // Embedded information group 
            // Tag for message data member <OptionalCnToMsTransparentInformation>
            // Type of data      : Information element group [0 ...1 ]
            // Comment           : Inter-System to UTRAN Handover information (NAS container) [2410.4.2.0]
            // Tag for message data member <OptionalCnToMsTransparentInformation>
            // Type of data      : IE element
            // Information element name        : IeCnToMsTransparentInformation
            // Comment           : Inter-System to UTRAN Handover information (NAS container) [2410.4.2.0]
            public IeCnToMsTransparentInformation OptionalCnToMsTransparentInformation{get;internal set;}
        // The base decode must run first, because the handover element starts where it leaves the
        // cursor.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V8.15.0, (2012-07)
            // 
            // 
            // This message is sent from the old BSS to the MS to initiate an handover of an MS to UTRAN cells [1102 - 3G MAC Protocol Specification 3.10.0rel].
            // 
            // The optional CN to MS transparent information element is present in the message when the command is related to intersystem handover from a MSC
            // server. The Synchronization Indication and Description of the new UTRAN Radio Resource configuration with no information for
            // Uplink Transfer Mode are included in this IE.
            // For the interpretation of these IEs by the Release '99 version of the standard, see 3G TS 25.331 [12].
            // Mobiles supporting Release '99 or greater of 3G TS 25.331 [12] handles for V2.3.0 and greater of this technical specification the receipt of this IE.
            // The network may rely on the handling of this IE to configure the use of the procedures for lossless PS Mode handovers if the network supports such
            // handovers.
            // 
            // Lossless PS Mode Handover is applicable to circuit switched connections directed to the MS using a real-time service such as, Voice over IP and
            // Push to talk services.
            // 
            

{
// Element <HandoverToUtran> is Sequence
var tmp1 = 
new IeHandoverToUtranCommand();
// The handover element is mandatory and is decoded without any check of the bits left.
tmp1.Decode(frame, cursor, context);
HandoverToUtran = tmp1;
{
// The optional part is taken only when at least 24 bits, or three octets, remain: one octet for
// the IEI and at least two for the element. With 16 bits left, OptionalIEI and
// OptionalCnToMsTransparentInformation both stay null.
if (cursor.BitsLeft >= 24 ) // OptionalIEI
    {
// The octet is stored as read and is never compared with any value, so whatever sits here is
// treated as the IEI. The cursor then moves on to the element body.
OptionalIEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
var tmp2 = 
new IeCnToMsTransparentInformation();
tmp2.Decode(frame, cursor, context);
// This is set together with OptionalIEI, so the two are either both present or both null.
OptionalCnToMsTransparentInformation = tmp2;
}
}
}

        }    // end decode
    // end main class
    }
}
