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
   [Message((MessageIdentity)64587)]
   [ParentMessage(22340916, typeof(HiSiliconCommandResponseMessage))]
   [DisplayName("GPRS Status Gas Meas Confirmation")]
   [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
   public class HiSiliconGPRSStatusGASMEASCnf: 
      HiSiliconCommandResponseMessage
   {
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSStatusGASMEASCnf));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconGPRSStatusGASMEASCnf(identity, data);
      }
      
      protected HiSiliconGPRSStatusGASMEASCnf(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
      }
   }
}
