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
   [Message((MessageIdentity)64580)]
   [ParentMessage(22340985, typeof(HiSiliconCommandRequestMessage))]
   [DisplayName("GPRS Data Timeslots TTF-Number Request")]
   [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
   public class HiSiliconGPRSDataTimeslotsTTFNumberReq: 
      HiSiliconCommandRequestMessage
   {
      private GuSwitch guSwitch;
      private ushort reportPeriod;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGPRSDataTimeslotsTTFNumberReq));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconGPRSDataTimeslotsTTFNumberReq(identity, data);
      }
      
      protected HiSiliconGPRSDataTimeslotsTTFNumberReq(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      public GuSwitch GuSwitch
      {
         get { return guSwitch; }
         internal set { guSwitch = value;}
      }
      
      public ushort ReportPeriod
      {
         get { return reportPeriod; }
         internal set { reportPeriod = value;}
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         this.GuSwitch = (GuSwitch) DataBitConverter.ToUInt32LittleEndian((byte[])frame.Data, cursor, 8);
         cursor.Move(8);
         ReportPeriod = DataBitConverter.ToUInt16LittleEndian((byte[])frame.Data, cursor);
         if (ReportPeriod < 1000 || ReportPeriod > 5000)
            context.AddRangeFaultWarning("Report period", ReportPeriod, " 0x03E8..0x1388", cursor.BitPosition - 16, cursor.BitPosition - 1);
      }
   }
}
