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
   [Message((MessageIdentity)64526)]
   [ParentMessage(22340880, typeof(HiSiliconCommandRequestMessage))]
   [DisplayName("Cell Parameter Request")]
   [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
   public class HiSiliconGuCellParamReq: 
      HiSiliconCommandRequestMessage
   {
      private GuSwitch guSwitch;
      private ushort reportPeriod;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuCellParamReq));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconGuCellParamReq(identity, data);
      }
      
      protected HiSiliconGuCellParamReq(MessageIdentity identity, Frame data): 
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
         if (ReportPeriod < 500 || ReportPeriod > 2000)
            context.AddRangeFaultWarning("Report period", ReportPeriod, "0x01F4..0x07D0", cursor.BitPosition - 16, cursor.BitPosition - 1);
      }
   }
}
