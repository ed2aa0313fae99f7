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
   [Message((MessageIdentity)65391)]
   [ParentMessage(528, typeof(HiSiliconCommandRequestMessage))]
   [DisplayName("DL Schedule Static Info Request")]
   [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
   public class HiSiliconDlScheduleStaticInfoRequest: 
      HiSiliconCommandRequestMessage
   {
      private uint messageId;
      private StartSwitch16 startSwitch;
      private ushort reportPeriod;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconDlScheduleStaticInfoRequest));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconDlScheduleStaticInfoRequest(identity, data);
      }
      
      protected HiSiliconDlScheduleStaticInfoRequest(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      public uint MessageId
      {
         get { return messageId; }
         internal set { messageId = value;}
      }
      
      public StartSwitch16 StartSwitch
      {
         get { return startSwitch; }
         internal set { startSwitch = value;}
      }
      
      public ushort ReportPeriod
      {
         get { return reportPeriod; }
         internal set { reportPeriod = value;}
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         MessageId = DataBitConverter.ToUInt32LittleEndian((byte[])frame.Data, cursor);
         this.StartSwitch = (StartSwitch16) DataBitConverter.ToUInt32LittleEndian((byte[])frame.Data, cursor, 16);
         ReportPeriod = DataBitConverter.ToUInt16LittleEndian((byte[])frame.Data, cursor);
         if (ReportPeriod < 200 || ReportPeriod > 2000)
            context.AddRangeFaultWarning("Report period", ReportPeriod, "0x00C8..0x07D0", cursor.BitPosition - 16, cursor.BitPosition - 1);
      }
   }
}
