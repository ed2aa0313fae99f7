namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Core.Utilities;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// Registered under RrMessage with last key byte 0x09.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.VGCSUplinkGrant)]
    [ParentMessage(new byte[] {0x06, 0x00, 0x09}, typeof(RrMessage))]
    [DisplayName("VGCS Uplink Grant")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class VgcsUplinkGrant : RrMessage
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(VgcsUplinkGrant));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new VgcsUplinkGrant(identity, data);
        }
        
        protected VgcsUplinkGrant(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

          // Tag for message data member <ReqRef>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : Request Reference [4401.8.0]
          // Tag for message data member <ReqRef>
          // Type of data      : IE element
          // Information element name        : IeRequestReference
          // Comment           : Request Reference [4401.8.0]
            public IeRequestReference ReqRef{get;internal set;}
          // Tag for message data member <TimingAdv>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : Timing Advance [4401.8.0]
          // Tag for message data member <TimingAdv>
          // Type of data      : IE element
          // Information element name        : IeTimingAdvance
          // Comment           : Timing Advance [4401.8.0]
            public IeTimingAdvance TimingAdv{get;internal set;}
        // The base decode must run first, because both mandatory elements follow where it leaves
        // the cursor.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // This message is sent by the Network to the MS when a mobile wants to speak in a group-call and the MS's uplink access
            // has been granted by the  network.
            // 
            

{
// Element <ReqRef> is Sequence
var tmp1 = 
new IeRequestReference();
// ReqRef must be decoded before TimingAdv. Neither element has a presence check, and TimingAdv
// starts exactly where this one ends.
tmp1.Decode(frame, cursor, context);
ReqRef = tmp1;
// Element <TimingAdv> is Sequence
var tmp2 = 
new IeTimingAdvance();
tmp2.Decode(frame, cursor, context);
// This is assigned only after its Decode returns, so a throw leaves TimingAdv null while ReqRef is
// already set.
TimingAdv = tmp2;
}

        }    // end decode
    // end main class
    }
}
