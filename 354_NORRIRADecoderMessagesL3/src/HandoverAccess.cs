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
    /// Registered under Layer3Message with key 0, like SynchChannelInfo, so Protocol is stated
    /// here.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.HandoverAccess_RR)]
    [ParentMessage(0, typeof(Layer3Message))]
    [DisplayName("Handover Access")]
    [MessagePathAttribute("Layer 3 Messages;RR")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HandoverAccess : Layer3Message
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverAccess));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverAccess(identity, data);
        }
        
        protected HandoverAccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        #endregion

          // Tag for message data member <HandoverReference>     
          // Type of data      : Mandatory byte data
          // Comment           : Handover Reference IE [1734.7.0]
        public byte HandoverReference{get;internal set;}

        /// <summary>
        /// Always Rr, whatever the frame holds.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Rr; }
        }
        /// <summary>
        /// The base decode must run first. After it, the body is a single octet read whole, so
        /// HandoverReference covers 0 to 255.
        /// </summary>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // This message is sent from the MS to the network in order to finish an handover procedure.
            // 
            

// Element <HandoverReference> is a PrimitiveDataModel BigEndian Byte variable
{
// HandoverReference is a normal 1 byte unsigned number
HandoverReference = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
}

        }    // end decode
    // end main class
    }
}
