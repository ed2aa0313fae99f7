namespace NORRIRA.Decoder.Messages.HiSilicon
{
   using System;
   using System.CodeDom.Compiler;
   using System.ComponentModel;

   using NORRIRA.DataModel;
   using NORRIRA.Decoder.Framework;
   using NORRIRA.Decoder.Framework.MessageIdentification;
   using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
   using NORRIRA.IdentityRepository;
   
   /// <summary>
   /// Level of the message is 2.
   /// </summary>
   [MessageAttribute((MessageIdentity)65436)]
   [MessagePathAttribute("Debug;Mode Reports;HiSilicon")]
   [ParentMessageAttribute(1342177328, typeof(HiSiliconCommandRequestMessage))]
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("Agent Authorization Version 2 Request")]
   public class HiSiliconAgentAuthorizationVersion2Request : HiSiliconCommandRequestMessage
   {
      private IeHiSiliconAgentAuthorizationReqContent m_content;  // Content
      
      /// <summary>
      /// Is the message internal only
      /// </summary>
      public override bool Internal
      {
         get
         {
            return true;
         }
      }
      /// <summary>
      /// Identify the message.
      /// </summary>
      /// <param name="manager"></param>
      /// <param name="cursor"></param>
      /// <param name="data"></param>
      /// <param name="context"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentAuthorizationVersion2Request));
      }
      
      /// <summary>
      /// Creator.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new HiSiliconAgentAuthorizationVersion2Request(identity, data);
      }
      
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      protected HiSiliconAgentAuthorizationVersion2Request(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
            base(identity, data)
      {
      }
      /// <summary>
      /// Content
      /// </summary>
      public IeHiSiliconAgentAuthorizationReqContent Content
      {
         get
         {
            return this.m_content;
         }
         internal set
         {
            this.m_content = value;
         }
      }

      #region Message Decoding
      /// <summary>
      /// 
      /// </summary>
      /// <param name="frame"></param>
      /// <param name="cursor"></param>
      /// <param name="context"></param>
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         // General Frame Decoding Procedure
         base.DecodeMessage(frame, cursor, context);
         // Decode IE: Content
         //
         IeHiSiliconAgentAuthorizationReqContent IeVar_Content;
         IeVar_Content = new IeHiSiliconAgentAuthorizationReqContent();
         IeVar_Content.Decode(frame, cursor, context);
         this.Content = IeVar_Content;
      }
      #endregion

   }
}
