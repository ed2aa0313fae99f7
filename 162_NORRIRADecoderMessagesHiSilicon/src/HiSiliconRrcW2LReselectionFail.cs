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
   /// Level of the message is 4.
   /// </summary>
   [MessageAttribute((MessageIdentity)64019)]
   [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
   [ParentMessageAttribute(66835, typeof(HiSiliconReportedDataMessage))]
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("RRC UTRA To LTE Reselection Fail")]
   public class HiSiliconRrcW2LReselectionFail : HiSiliconReportedDataMessage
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
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LReselectionFail));
      }
      
      /// <summary>
      /// Creator.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
      {
         return new HiSiliconRrcW2LReselectionFail(identity, data);
      }
      
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="identity"></param>
      /// <param name="data"></param>
      protected HiSiliconRrcW2LReselectionFail(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
