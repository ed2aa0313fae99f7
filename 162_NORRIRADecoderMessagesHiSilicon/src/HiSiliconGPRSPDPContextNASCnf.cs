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
   [MessageAttribute((MessageIdentity)64596)]
   [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
   [ParentMessageAttribute(22340977, typeof(HiSiliconCommandResponseMessage))]
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("GPRS PDP Context NAS Confirmation")]
   public class HiSiliconGPRSPDPContextNASCnf : HiSiliconCommandResponseMessage
   {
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
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSPDPContextNASCnf));
      }
      
      /// <summary>
      /// Creator.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new HiSiliconGPRSPDPContextNASCnf(identity, data);
      }
      
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      protected HiSiliconGPRSPDPContextNASCnf(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
            base(identity, data)
      {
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
      }
      #endregion

   }
}
