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
   [DisplayName("GPRS RLC Data Throughput Uplink Info")]
   [Message((MessageIdentity)64546)]
   [ParentMessage(22144354, typeof(HiSiliconReportedDataMessage))]
   [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
   public class HiSiliconGuGprsRlcDataThroughputUplinkInfo: 
      HiSiliconReportedDataMessage
   {
      private IeGprsDataThroughput dataThroughput;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsRlcDataThroughputUplinkInfo));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconGuGprsRlcDataThroughputUplinkInfo(identity, data);
      }
      
      protected HiSiliconGuGprsRlcDataThroughputUplinkInfo(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      public IeGprsDataThroughput DataThroughput
      {
         get { return dataThroughput; }
         internal set { dataThroughput = value;}
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         IeGprsDataThroughput throughput = new IeGprsDataThroughput();
         throughput.Decode(frame, cursor, context);
         this.DataThroughput = throughput;
      }
   }
}
