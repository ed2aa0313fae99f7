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
    /// Registered under RrMessage with last key byte 0x65.
    /// </summary>
    [global::System.Serializable]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.GERANIuModeClassmarkChange)]
    [ParentMessage(new byte[] {0x06, 0x00, 0x65}, typeof(RrMessage))]
    [DisplayName("GERAN Iu Mode Classmark Change")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class GeranIuModeClassmarkChange : RrMessage
    {
        #region Generic implentation
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GeranIuModeClassmarkChange));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GeranIuModeClassmarkChange(identity, data);
        }
        
        protected GeranIuModeClassmarkChange(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }


        #endregion

          // Tag for message data member <GeranIuModeClassmark>
          // Type of data      : Information element group [1 ...1 ]
          // Comment           : GERAN Iu Mode Classmark [4431.9.0]
          // Tag for message data member <GeranIuModeClassmark>
          // Type of data      : IE element
          // Information element name        : IeGeranIuModeClassmark
          // Comment           : GERAN Iu Mode Classmark [4431.9.0]
            public IeGeranIuModeClassmark GeranIuModeClassmark{get;internal set;}
        // The base decode must run first, because the classmark element starts where it leaves the
        // shared cursor.
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode the base message
            base.DecodeMessage(frame, cursor, context);

            // 
            // 3GPP TS 44.018 V7.2.0, (2006-11)
            // 
            // 
            // The purpose of the GERAN Iu Mode Classmark Change message is to enable the network to differentiate individual capabilities between Iu-mode capable
            // mobile stations.
            // 
            

{
// Element <GeranIuModeClassmark> is Sequence
var tmp1 = 
new IeGeranIuModeClassmark();
// The classmark is the only body element. It is mandatory and is decoded with no check for a tag
// or for the bits left.
tmp1.Decode(frame, cursor, context);
// This is assigned only after Decode returns, so GeranIuModeClassmark stays null if Decode throws.
GeranIuModeClassmark = tmp1;
}

        }    // end decode
    // end main class
    }
}
