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
    /// Registered under RrMessage with the key bytes shown. The other RrMessage children in this
    /// group share the first two bytes and differ only in the last one.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.SystemInformationType13Alt_RR)]
    [ParentMessage(new byte[] {0x06, 0x00, 0x44}, typeof(RrMessage))]
    [DisplayName("System Information Type 13alt")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class SystemInformation13Alt : RrMessage
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation13Alt));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SystemInformation13Alt(identity, data);
        }
        
        protected SystemInformation13Alt(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

          // Tag for message data member <RestOctets>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : System Information 13 Rest Octets [4431.8.0]
          // Tag for message data member <RestOctets>
          // Type of data      : IE element
          // Information element name        : IeSystemInformation13alt_RestOctets
          // Comment           : System Information 13 Rest Octets [4431.8.0]
            public IeSystemInformation13alt_RestOctets RestOctets{get;internal set;}

        // The base decode must run first, because the rest octets start where it leaves the shared
        // cursor.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // <p>This message type contains system information in order to support the MS in obtaining information from inter-RAT)cells.</p>
            // 
            

{
// Element <RestOctets> is Sequence
var tmp1 = 
new IeSystemInformation13alt_RestOctets();
// The rest octets are the only body element. No length or presence check comes before them, so
// they are always decoded.
tmp1.Decode(frame, cursor, context);
// This is assigned only after Decode returns, so RestOctets stays null if Decode throws.
RestOctets = tmp1;
}

        }    // end decode
    // end main class
    }
}
