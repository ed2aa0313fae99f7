using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [Message((MessageIdentity)65312)]
   [ParentMessage(32, typeof(HiSiliconCommandResponseMessage))]
   [DisplayName("Agent UE Version Response")]
   [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
   public class HiSiliconAgentUeVersionResponseVersion1: 
      HiSiliconCommandResponseMessage
   {
      private IeAgentUeVersionResponseContents contents;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentUeVersionResponseVersion1));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconAgentUeVersionResponseVersion1(identity, data);
      }
      
      protected HiSiliconAgentUeVersionResponseVersion1(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      public IeAgentUeVersionResponseContents Contents
      {
         get { return contents; }
         internal set 
         { 
            contents = value;
         }
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         IeAgentUeVersionResponseContents contents = new IeAgentUeVersionResponseContents();
         contents.Decode(frame, cursor, context);
         this.Contents = contents;
      }
   }
}
